// A small stand-in replacing Lextm.SharpSnmpLib for this project, written from the project's calls.
using System;
using System.Globalization;

namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// NULL, the value of a variable in a request.
    /// </summary>
    internal sealed class Null : ISnmpData
    {
        internal static readonly Null Instance = new Null();

        private Null()
        {
        }

        public override string ToString()
        {
            return "Null";
        }
    }

    /// <summary>
    /// Counter32, Gauge32 or TimeTicks, told apart by the tag. ToString gives the decimal digits.
    /// </summary>
    internal sealed class Unsigned32 : ISnmpData
    {
        internal Unsigned32(byte tag, uint value)
        {
            Tag = tag;
            Value = value;
        }

        internal byte Tag { get; }

        internal uint Value { get; }

        public override string ToString()
        {
            return Value.ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// The v2 exceptions an agent puts in place of a value: noSuchObject, noSuchInstance and
    /// endOfMibView.
    /// </summary>
    internal sealed class ExceptionValue : ISnmpData
    {
        internal static readonly ExceptionValue NoSuchObject = new ExceptionValue(Ber.TagNoSuchObject, "NoSuchObject");
        internal static readonly ExceptionValue NoSuchInstance = new ExceptionValue(Ber.TagNoSuchInstance, "NoSuchInstance");
        internal static readonly ExceptionValue EndOfMibView = new ExceptionValue(Ber.TagEndOfMibView, "EndOfMibView");

        private readonly string name;

        private ExceptionValue(byte tag, string name)
        {
            Tag = tag;
            this.name = name;
        }

        internal byte Tag { get; }

        public override string ToString()
        {
            return name;
        }
    }

    /// <summary>
    /// Any other type, such as IpAddress or Counter64, kept as its tag and bytes. ToString gives
    /// the bytes in hex.
    /// </summary>
    internal sealed class RawData : ISnmpData
    {
        internal RawData(byte tag, byte[] content)
        {
            Tag = tag;
            Content = content;
        }

        internal byte Tag { get; }

        internal byte[] Content { get; }

        public override string ToString()
        {
            return BitConverter.ToString(Content).Replace("-", " ");
        }
    }
}
