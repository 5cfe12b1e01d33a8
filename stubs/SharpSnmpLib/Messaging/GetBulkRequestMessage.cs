// A small stand-in replacing Lextm.SharpSnmpLib for this project, written from the project's calls.
using System;
using System.Collections.Generic;
using System.Net;

namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>
    /// A GETBULK request (v2c only): the first nonRepeaters variables get one successor each, the
    /// rest up to maxRepetitions successors.
    /// </summary>
    public sealed class GetBulkRequestMessage
    {
        private readonly SnmpPacket packet;

        public GetBulkRequestMessage(int requestId, VersionCode version, OctetString community, int nonRepeaters, int maxRepetitions, IList<Variable> variables)
        {
            if (version == VersionCode.V1)
            {
                throw new ArgumentException("GETBULK needs SNMP v2c.", nameof(version));
            }
            if (nonRepeaters < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(nonRepeaters));
            }
            if (maxRepetitions < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(maxRepetitions));
            }
            packet = new SnmpPacket(version, community, Ber.TagGetBulkRequest, requestId, nonRepeaters, maxRepetitions, variables);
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
