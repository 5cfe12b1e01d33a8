// A small stand-in replacing Lextm.SharpSnmpLib for this project, written from the project's calls.
using System;
using System.Collections.Generic;
using System.IO;

namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// A v1 or v2c message: SEQUENCE { version, community, PDU }. In a GetBulk PDU, ErrorStatus and
    /// ErrorIndex carry non-repeaters and max-repetitions.
    /// </summary>
    internal sealed class SnmpPacket
    {
        internal SnmpPacket(VersionCode version, OctetString community, byte pduType, int requestId, int errorStatus, int errorIndex, IList<Variable> variables)
        {
            if (version != VersionCode.V1 && version != VersionCode.V2)
            {
                throw new ArgumentOutOfRangeException(nameof(version));
            }
            if (variables == null)
            {
                throw new ArgumentNullException(nameof(variables));
            }
            Version = version;
            Community = community ?? throw new ArgumentNullException(nameof(community));
            PduType = pduType;
            RequestId = requestId;
            ErrorStatus = errorStatus;
            ErrorIndex = errorIndex;
            Variables = new List<Variable>(variables);
        }

        internal VersionCode Version { get; }

        internal OctetString Community { get; }

        internal byte PduType { get; }

        internal int RequestId { get; }

        internal int ErrorStatus { get; }

        internal int ErrorIndex { get; }

        internal List<Variable> Variables { get; }

        internal byte[] ToBytes()
        {
            var bindings = new MemoryStream();
            foreach (Variable variable in Variables)
            {
                var binding = new MemoryStream();
                Ber.WriteData(binding, variable.Id);
                Ber.WriteData(binding, variable.Data);
                Ber.WriteTlv(bindings, Ber.TagSequence, binding.ToArray());
            }

            var pdu = new MemoryStream();
            Ber.WriteTlv(pdu, Ber.TagInteger, Ber.EncodeInteger(RequestId));
            Ber.WriteTlv(pdu, Ber.TagInteger, Ber.EncodeInteger(ErrorStatus));
            Ber.WriteTlv(pdu, Ber.TagInteger, Ber.EncodeInteger(ErrorIndex));
            Ber.WriteTlv(pdu, Ber.TagSequence, bindings.ToArray());

            var message = new MemoryStream();
            Ber.WriteTlv(message, Ber.TagInteger, Ber.EncodeInteger((int)Version));
            Ber.WriteData(message, Community);
            Ber.WriteTlv(message, PduType, pdu.ToArray());

            var result = new MemoryStream();
            Ber.WriteTlv(result, Ber.TagSequence, message.ToArray());
            return result.ToArray();
        }

        /// <summary>
        /// Throws FormatException when the bytes are not a v1 or v2c message.
        /// </summary>
        internal static SnmpPacket Parse(byte[] buffer, int count)
        {
            BerReader message = new BerReader(buffer, 0, count).ReadConstructed(Ber.TagSequence);
            int version = message.ReadInteger();
            // This stub parses only v1 and v2c messages carrying Get, GetNext, GetBulk or Response
            // PDUs, and throws FormatException for anything else; the real SharpSnmpLib also reads
            // v3 messages and SetRequest, trap, inform and report PDUs.
            if (version != (int)VersionCode.V1 && version != (int)VersionCode.V2)
            {
                throw new FormatException("SNMP version field " + version + " is not supported.");
            }
            if (!(message.ReadData() is OctetString community))
            {
                throw new FormatException("Expected the community as an OCTET STRING.");
            }
            BerReader pdu = message.ReadConstructed(out byte pduType);
            if (pduType != Ber.TagGetRequest && pduType != Ber.TagGetNextRequest
                && pduType != Ber.TagResponse && pduType != Ber.TagGetBulkRequest)
            {
                throw new FormatException("PDU type 0x" + pduType.ToString("X2") + " is not supported.");
            }
            int requestId = pdu.ReadInteger();
            int errorStatus = pdu.ReadInteger();
            int errorIndex = pdu.ReadInteger();
            BerReader list = pdu.ReadConstructed(Ber.TagSequence);
            var variables = new List<Variable>();
            while (!list.AtEnd)
            {
                BerReader binding = list.ReadConstructed(Ber.TagSequence);
                if (!(binding.ReadData() is ObjectIdentifier id))
                {
                    throw new FormatException("Expected an OID in a variable binding.");
                }
                variables.Add(new Variable(id, binding.ReadData()));
            }
            return new SnmpPacket((VersionCode)version, community, pduType, requestId, errorStatus, errorIndex, variables);
        }
    }
}
