// A small stand-in replacing Lextm.SharpSnmpLib for this project, written from the project's calls.
using System.Collections.Generic;
using System.Net;

namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>
    /// A GETNEXT request: the agent answers each variable with the one that follows it.
    /// </summary>
    public sealed class GetNextRequestMessage
    {
        private readonly SnmpPacket packet;

        public GetNextRequestMessage(int requestId, VersionCode version, OctetString community, IList<Variable> variables)
        {
            packet = new SnmpPacket(version, community, Ber.TagGetNextRequest, requestId, 0, 0, variables);
        }

        /// <summary>
        /// Sends the request. Throws TimeoutException when no answer arrives within timeout
        /// milliseconds; a non-zero error status is left to the caller.
        /// </summary>
        public ResponseMessage GetResponse(int timeout, IPEndPoint receiver)
        {
            return new ResponseMessage(Messenger.Exchange(packet, receiver, timeout));
        }
    }
}
