// A small stand-in replacing Lextm.SharpSnmpLib for this project, written from the project's calls.
using System.Collections.Generic;

namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// An agent's answer to a request.
    /// </summary>
    public sealed class ResponseMessage
    {
        private readonly ResponsePdu pdu;

        internal ResponseMessage(SnmpPacket packet)
        {
            Version = packet.Version;
            Header = new Header(packet.Version);
            Parameters = new Parameters(packet.Community);
            pdu = new ResponsePdu(packet);
        }

        public VersionCode Version { get; }

        public Header Header { get; }

        public Parameters Parameters { get; }

        public ResponsePdu Pdu()
        {
            return pdu;
        }
    }

    /// <summary>
    /// The Response PDU: error status, error index (1-based, 0 for none) and the variables.
    /// </summary>
    public sealed class ResponsePdu
    {
        internal ResponsePdu(SnmpPacket packet)
        {
            ErrorStatus = new Integer32(packet.ErrorStatus);
            ErrorIndex = new Integer32(packet.ErrorIndex);
            Variables = packet.Variables;
        }

        /// <summary>
        /// 0 is noError.
        /// </summary>
        public Integer32 ErrorStatus { get; }

        public Integer32 ErrorIndex { get; }

        public IList<Variable> Variables { get; }
    }

    /// <summary>
    /// The message header; in v1 and v2c it holds only the version.
    /// </summary>
    public sealed class Header
    {
        private readonly VersionCode version;

        internal Header(VersionCode version)
        {
            this.version = version;
        }

        public override string ToString()
        {
            return "Version: " + version;
        }
    }

    /// <summary>
    /// The security parameters; in v1 and v2c only the community.
    /// </summary>
    public sealed class Parameters
    {
        private readonly OctetString community;

        internal Parameters(OctetString community)
        {
            this.community = community;
        }

        public override string ToString()
        {
            return "Community: " + community;
        }
    }
}
