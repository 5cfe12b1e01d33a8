// A small stand-in replacing Lextm.SharpSnmpLib for this project, written from the project's calls.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// OBJECT IDENTIFIER, such as 1.3.6.1.2.1.1.1.0. ToString gives the dotted form.
    /// </summary>
    public sealed class ObjectIdentifier : ISnmpData
    {
        /// <summary>
        /// Equals and GetHashCode are not overridden here, so two instances with the same arcs are
        /// told equal only through Compare, unlike the library's ObjectIdentifier, which compares
        /// by value.
        /// </summary>
        private readonly uint[] arcs;

        /// <summary>
        /// Parses the dotted form. Throws ArgumentException when it is not a valid OID.
        /// </summary>
        public ObjectIdentifier(string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(nameof(text));
            }
            string[] parts = text.Split('.');
            arcs = new uint[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                if (!uint.TryParse(parts[i], NumberStyles.None, CultureInfo.InvariantCulture, out arcs[i]))
                {
                    throw new ArgumentException("'" + text + "' is not a valid OID.", nameof(text));
                }
            }
            if (arcs.Length < 2 || arcs[0] > 2 || (arcs[0] < 2 && arcs[1] >= 40))
            {
                throw new ArgumentException("'" + text + "' is not a valid OID.", nameof(text));
            }
        }

        private ObjectIdentifier(uint[] arcs)
        {
            this.arcs = arcs;
        }

        /// <summary>
        /// Orders OIDs as an SNMP agent walks them: arc by arc, a prefix before its children.
        /// </summary>
        internal static int Compare(ObjectIdentifier left, ObjectIdentifier right)
        {
            int count = Math.Min(left.arcs.Length, right.arcs.Length);
            for (int i = 0; i < count; i++)
            {
                if (left.arcs[i] != right.arcs[i])
                {
                    return left.arcs[i] < right.arcs[i] ? -1 : 1;
                }
            }
            return left.arcs.Length.CompareTo(right.arcs.Length);
        }

        /// <summary>
        /// The BER content: the first two arcs as 40 * X + Y, then every arc in base 128.
        /// </summary>
        internal byte[] GetContent()
        {
            var content = new List<byte>();
            AppendBase128(content, arcs[0] * 40UL + arcs[1]);
            for (int i = 2; i < arcs.Length; i++)
            {
                AppendBase128(content, arcs[i]);
            }
            return content.ToArray();
        }

        internal static ObjectIdentifier FromContent(byte[] content)
        {
            var values = new List<ulong>();
            ulong current = 0;
            for (int i = 0; i < content.Length; i++)
            {
                if (current > (ulong.MaxValue >> 7))
                {
                    throw new FormatException("OID sub-identifier too large.");
                }
                current = (current << 7) | (uint)(content[i] & 0x7F);
                if ((content[i] & 0x80) == 0)
                {
                    values.Add(current);
                    current = 0;
                }
                else if (i == content.Length - 1)
                {
                    throw new FormatException("Truncated OID.");
                }
            }
            if (values.Count == 0)
            {
                throw new FormatException("Empty OID.");
            }
            var result = new List<uint>();
            ulong first = values[0];
            ulong x = first < 40 ? 0UL : (first < 80 ? 1UL : 2UL);
            result.Add((uint)x);
            result.Add(ToArc(first - x * 40));
            for (int i = 1; i < values.Count; i++)
            {
                result.Add(ToArc(values[i]));
            }
            return new ObjectIdentifier(result.ToArray());
        }

        private static uint ToArc(ulong value)
        {
            if (value > uint.MaxValue)
            {
                throw new FormatException("OID arc too large.");
            }
            return (uint)value;
        }

        private static void AppendBase128(List<byte> content, ulong value)
        {
            int start = content.Count;
            content.Add((byte)(value & 0x7F));
            value >>= 7;
            while (value != 0)
            {
                content.Insert(start, (byte)(0x80 | (value & 0x7F)));
                value >>= 7;
            }
        }

        public override string ToString()
        {
            var parts = new string[arcs.Length];
            for (int i = 0; i < arcs.Length; i++)
            {
                parts[i] = arcs[i].ToString(CultureInfo.InvariantCulture);
            }
            return string.Join(".", parts);
        }
    }
}
