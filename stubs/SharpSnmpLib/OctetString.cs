// A small stand-in replacing Lextm.SharpSnmpLib for this project, written from the project's calls.
using System;
using System.Text;

namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// OCTET STRING, held as UTF-8 bytes. ToString gives the text.
    /// </summary>
    public sealed class OctetString : ISnmpData
    {
        private readonly byte[] raw;

        public OctetString(string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(nameof(text));
            }
            raw = Encoding.UTF8.GetBytes(text);
        }

        internal OctetString(byte[] raw)
        {
            this.raw = raw;
        }

        internal byte[] GetRaw()
        {
            return raw;
        }

        public override string ToString()
        {
            return Encoding.UTF8.GetString(raw);
        }
    }
}
