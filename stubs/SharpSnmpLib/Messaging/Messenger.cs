// A small stand-in replacing Lextm.SharpSnmpLib for this project, written from the project's calls.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;

namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>
    /// Sends SNMP requests over UDP and waits for the matching response.
    /// </summary>
    public static class Messenger
    {
        private static readonly Random random = new Random();

        /// <summary>
        /// Sends a GET. Throws TimeoutException when no answer arrives within timeout
        /// milliseconds, and ErrorException when the error status is not 0.
        /// </summary>
        public static IList<Variable> Get(VersionCode version, IPEndPoint endpoint, OctetString community, IList<Variable> variables, int timeout)
        {
            if (endpoint == null)
            {
                throw new ArgumentNullException(nameof(endpoint));
            }
            int requestId;
            lock (random)
            {
                requestId = random.Next(1, int.MaxValue);
            }
            var request = new SnmpPacket(version, community, Ber.TagGetRequest, requestId, 0, 0, variables);
            var response = new ResponseMessage(Exchange(request, endpoint, timeout));
            if (response.Pdu().ErrorStatus.ToInt32() != 0)
            {
                throw ErrorException.Create("error in response", endpoint.Address, response);
            }
            return response.Pdu().Variables;
        }

        /// <summary>
        /// Sends the request and returns the first Response from the receiver with the same request
        /// id. Other datagrams are ignored. A timeout of 0 waits forever.
        /// </summary>
        internal static SnmpPacket Exchange(SnmpPacket request, IPEndPoint receiver, int timeout)
        {
            if (receiver == null)
            {
                throw new ArgumentNullException(nameof(receiver));
            }
            if (timeout < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(timeout));
            }
            IPAddress any = receiver.AddressFamily == AddressFamily.InterNetworkV6 ? IPAddress.IPv6Any : IPAddress.Any;
            using (var socket = new Socket(receiver.AddressFamily, SocketType.Dgram, ProtocolType.Udp))
            {
                socket.Bind(new IPEndPoint(any, 0));
                socket.SendTo(request.ToBytes(), receiver);
                var buffer = new byte[65535];
                Stopwatch clock = Stopwatch.StartNew();
                while (true)
                {
                    long remaining = timeout == 0 ? -1 : timeout - clock.ElapsedMilliseconds;
                    if (timeout != 0 && remaining <= 0)
                    {
                        throw new TimeoutException("No answer from " + receiver + " within " + timeout + " ms.");
                    }
                    int wait = remaining < 0 ? -1 : (int)Math.Min(remaining * 1000, int.MaxValue);
                    if (!socket.Poll(wait, SelectMode.SelectRead))
                    {
                        continue;
                    }

                    EndPoint sender = new IPEndPoint(any, 0);
                    int count;
                    try
                    {
                        count = socket.ReceiveFrom(buffer, ref sender);
                    }
                    catch (SocketException ex) when (ex.SocketErrorCode == SocketError.ConnectionReset
                        || ex.SocketErrorCode == SocketError.ConnectionRefused)
                    {
                        // Windows reports an ICMP port unreachable here; keep waiting, as for silence.
                        continue;
                    }
                    if (!sender.Equals(receiver))
                    {
                        continue;
                    }

                    SnmpPacket response;
                    try
                    {
                        response = SnmpPacket.Parse(buffer, count);
                    }
                    catch (FormatException)
                    {
                        continue;
                    }
                    if (response.PduType == Ber.TagResponse && response.RequestId == request.RequestId)
                    {
                        return response;
                    }
                }
            }
        }
    }
}
