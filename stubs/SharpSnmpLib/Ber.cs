// A small stand-in replacing Lextm.SharpSnmpLib for this project, written from the project's calls.
using System;
using System.IO;

namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// Basic Encoding Rules as SNMP uses them: tag, length, content.
    /// </summary>
    internal static class Ber
    {
        internal const byte TagInteger = 0x02;
        internal const byte TagOctetString = 0x04;
        internal const byte TagNull = 0x05;
        internal const byte TagObjectIdentifier = 0x06;
        internal const byte TagSequence = 0x30;
        internal const byte TagCounter32 = 0x41;
        internal const byte TagGauge32 = 0x42;
        internal const byte TagTimeTicks = 0x43;
        internal const byte TagNoSuchObject = 0x80;
        internal const byte TagNoSuchInstance = 0x81;
        internal const byte TagEndOfMibView = 0x82;
        internal const byte TagGetRequest = 0xA0;
        internal const byte TagGetNextRequest = 0xA1;
        internal const byte TagResponse = 0xA2;
        internal const byte TagGetBulkRequest = 0xA5;

        internal static void WriteTlv(Stream stream, byte tag, byte[] content)
        {
            stream.WriteByte(tag);
            int length = content.Length;
            if (length < 0x80)
            {
                stream.WriteByte((byte)length);
            }
            else
            {
                // Long form: 0x80 plus the count of length bytes, then the length big-endian.
                int count = length > 0xFFFFFF ? 4 : length > 0xFFFF ? 3 : length > 0xFF ? 2 : 1;
                stream.WriteByte((byte)(0x80 | count));
                for (int i = count - 1; i >= 0; i--)
                {
                    stream.WriteByte((byte)(length >> (8 * i)));
                }
            }
            stream.Write(content, 0, content.Length);
        }

        /// <summary>
        /// Two's complement, big-endian, in as few bytes as keep the sign.
        /// </summary>
        internal static byte[] EncodeInteger(long value)
        {
            var bytes = new byte[8];
            for (int i = 0; i < 8; i++)
            {
                bytes[7 - i] = (byte)(value >> (8 * i));
            }
            int start = 0;
            while (start < 7
                && ((bytes[start] == 0x00 && (bytes[start + 1] & 0x80) == 0)
                    || (bytes[start] == 0xFF && (bytes[start + 1] & 0x80) != 0)))
            {
                start++;
            }
            var result = new byte[8 - start];
            Array.Copy(bytes, start, result, 0, result.Length);
            return result;
        }

        internal static long DecodeInteger(byte[] content)
        {
            if (content.Length == 0 || content.Length > 8)
            {
                throw new FormatException("INTEGER of " + content.Length + " bytes.");
            }
            long value = (content[0] & 0x80) != 0 ? -1L : 0L;
            foreach (byte b in content)
            {
                value = (value << 8) | b;
            }
            return value;
        }

        internal static void WriteData(Stream stream, ISnmpData data)
        {
            switch (data)
            {
                case Integer32 integer:
                    WriteTlv(stream, TagInteger, EncodeInteger(integer.ToInt32()));
                    break;
                case OctetString octets:
                    WriteTlv(stream, TagOctetString, octets.GetRaw());
                    break;
                case Null _:
                    WriteTlv(stream, TagNull, new byte[0]);
                    break;
                case ObjectIdentifier oid:
                    WriteTlv(stream, TagObjectIdentifier, oid.GetContent());
                    break;
                case Unsigned32 unsigned:
                    WriteTlv(stream, unsigned.Tag, EncodeInteger(unsigned.Value));
                    break;
                case ExceptionValue exception:
                    WriteTlv(stream, exception.Tag, new byte[0]);
                    break;
                case RawData raw:
                    WriteTlv(stream, raw.Tag, raw.Content);
                    break;
                default:
                    throw new ArgumentException("Cannot encode " + (data == null ? "null" : data.GetType().Name) + ".");
            }
        }

        internal static ISnmpData DecodeData(byte tag, byte[] content)
        {
            switch (tag)
            {
                case TagInteger:
                    long value = DecodeInteger(content);
                    if (value < int.MinValue || value > int.MaxValue)
                    {
                        throw new FormatException("INTEGER out of range.");
                    }
                    return new Integer32((int)value);
                case TagOctetString:
                    return new OctetString(content);
                case TagNull:
                    return Null.Instance;
                case TagObjectIdentifier:
                    return ObjectIdentifier.FromContent(content);
                case TagCounter32:
                case TagGauge32:
                case TagTimeTicks:
                    long unsigned = DecodeInteger(content);
                    if (unsigned < 0 || unsigned > uint.MaxValue)
                    {
                        throw new FormatException("Unsigned32 out of range.");
                    }
                    // Counter32, Gauge32 and TimeTicks all come back as one Unsigned32 that keeps
                    // its tag, whereas the library gives each of them its own class.
                    return new Unsigned32(tag, (uint)unsigned);
                case TagNoSuchObject:
                    return ExceptionValue.NoSuchObject;
                case TagNoSuchInstance:
                    return ExceptionValue.NoSuchInstance;
                case TagEndOfMibView:
                    return ExceptionValue.EndOfMibView;
                default:
                    // IpAddress, Opaque and Counter64, which the library decodes into their own
                    // classes, are not listed here, so they end up as RawData holding the tag and
                    // content bytes.
                    return new RawData(tag, content);
            }
        }
    }

    /// <summary>
    /// Reads BER elements one after the other from part of a buffer.
    /// </summary>
    internal sealed class BerReader
    {
        private readonly byte[] buffer;
        private readonly int end;
        private int position;

        internal BerReader(byte[] buffer, int offset, int count)
        {
            this.buffer = buffer;
            position = offset;
            end = offset + count;
        }

        internal bool AtEnd
        {
            get { return position >= end; }
        }

        /// <summary>
        /// Reads a constructed element (SEQUENCE or PDU) and gives a reader over its content.
        /// </summary>
        internal BerReader ReadConstructed(out byte tag)
        {
            tag = ReadHeader(out int start, out int length);
            return new BerReader(buffer, start, length);
        }

        internal BerReader ReadConstructed(byte expectedTag)
        {
            BerReader inner = ReadConstructed(out byte tag);
            if (tag != expectedTag)
            {
                throw new FormatException("Expected tag 0x" + expectedTag.ToString("X2") + ", got 0x" + tag.ToString("X2") + ".");
            }
            return inner;
        }

        internal ISnmpData ReadData()
        {
            byte tag = ReadHeader(out int start, out int length);
            var content = new byte[length];
            Array.Copy(buffer, start, content, 0, length);
            return Ber.DecodeData(tag, content);
        }

        internal int ReadInteger()
        {
            if (!(ReadData() is Integer32 integer))
            {
                throw new FormatException("Expected an INTEGER.");
            }
            return integer.ToInt32();
        }

        private byte ReadHeader(out int start, out int length)
        {
            if (end - position < 2)
            {
                throw new FormatException("Truncated BER data.");
            }
            byte tag = buffer[position++];
            if ((tag & 0x1F) == 0x1F)
            {
                throw new FormatException("Multi-byte tags are not used by SNMP.");
            }
            int first = buffer[position++];
            if (first < 0x80)
            {
                length = first;
            }
            else
            {
                int count = first & 0x7F;
                if (count == 0 || count > 4 || end - position < count)
                {
                    throw new FormatException("Bad BER length.");
                }
                long value = 0;
                for (int i = 0; i < count; i++)
                {
                    value = (value << 8) | buffer[position++];
                }
                if (value > int.MaxValue)
                {
                    throw new FormatException("Bad BER length.");
                }
                length = (int)value;
            }
            if (length > end - position)
            {
                throw new FormatException("Truncated BER data.");
            }
            start = position;
            position += length;
            return tag;
        }
    }
}
