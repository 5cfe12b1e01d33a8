// A small stand-in replacing Lextm.SharpSnmpLib for this project, written from the project's calls.
using System.Globalization;

namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// INTEGER. ToString gives the decimal digits.
    /// </summary>
    public sealed class Integer32 : ISnmpData
    {
        private readonly int value;

        internal Integer32(int value)
        {
            this.value = value;
        }

        public int ToInt32()
        {
            return value;
        }

        public override string ToString()
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
