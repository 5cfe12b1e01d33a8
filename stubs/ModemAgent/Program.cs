// Stand-in for the satellite modem: an SNMP v2c agent on 127.0.0.1 whose MIB is the single
// level OID 1.3.6.1.4.1.7352.3.5.9.2.88.1.0. Each request that reaches the level gets the next
// level from the command line, in turn, cycling, as an OCTET STRING such as "9.5".
// Usage: ModemAgent.exe LEVEL [LEVEL ...], e.g. "mono ModemAgent.exe 5.5 7 9.5 11".
// It reuses the BER encoding of the SharpSnmpLib stand-in and runs until killed.
using Lextm.SharpSnmpLib;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;

namespace ModemAgent
{
    public static class Program
    {
        private static readonly ObjectIdentifier LevelOid = new ObjectIdentifier("1.3.6.1.4.1.7352.3.5.9.2.88.1.0");

        private static string[] levels;
        private static int nextLevel;

        public static int Main(string[] args)
        {
            const int port = 161;
            if (args.Length == 0)
            {
                return Usage("no levels given");
            }
            levels = new string[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                if (!double.TryParse(args[i], NumberStyles.Float, CultureInfo.InvariantCulture, out double level))
                {
                    return Usage("'" + args[i] + "' is not a number");
                }
                levels[i] = level.ToString(CultureInfo.InvariantCulture);
            }

            using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                socket.Bind(new IPEndPoint(IPAddress.Loopback, port));
                Console.WriteLine("ModemAgent listening on 127.0.0.1:" + port + " (UDP), levels " + string.Join(" ", levels));
                var buffer = new byte[65535];
                while (true)
                {
                    EndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                    int count;
                    try
                    {
                        count = socket.ReceiveFrom(buffer, ref sender);
                    }
                    catch (SocketException)
                    {
                        continue;
                    }
                    SnmpPacket request;
                    try
                    {
                        request = SnmpPacket.Parse(buffer, count);
                    }
                    catch (FormatException)
                    {
                        continue;
                    }
                    SnmpPacket response = Answer(request);
                    if (response != null)
                    {
                        socket.SendTo(response.ToBytes(), sender);
                    }
                }
            }
        }

        private static int Usage(string problem)
        {
            Console.Error.WriteLine("ModemAgent: " + problem);
            Console.Error.WriteLine("Usage: ModemAgent.exe LEVEL [LEVEL ...]");
            return 2;
        }

        /// <summary>
        /// Builds the Response for a GET, GETNEXT or GETBULK, or null for anything else.
        /// </summary>
        private static SnmpPacket Answer(SnmpPacket request)
        {
            // Taken at most once per request, so one request gets one level however often it
            // names the level OID.
            string level = null;
            Func<Variable> levelVariable = () =>
            {
                if (level == null)
                {
                    level = levels[nextLevel];
                    nextLevel = (nextLevel + 1) % levels.Length;
                }
                return new Variable(LevelOid, new OctetString(level));
            };

            var answers = new List<Variable>();
            switch (request.PduType)
            {
                case Ber.TagGetRequest:
                    foreach (Variable variable in request.Variables)
                    {
                        answers.Add(ObjectIdentifier.Compare(variable.Id, LevelOid) == 0
                            ? levelVariable()
                            : new Variable(variable.Id, ExceptionValue.NoSuchObject));
                    }
                    break;
                case Ber.TagGetNextRequest:
                    foreach (Variable variable in request.Variables)
                    {
                        answers.Add(Next(variable.Id, levelVariable));
                    }
                    break;
                case Ber.TagGetBulkRequest:
                    int nonRepeaters = Math.Min(request.ErrorStatus, request.Variables.Count);
                    for (int i = 0; i < nonRepeaters; i++)
                    {
                        answers.Add(Next(request.Variables[i].Id, levelVariable));
                    }
                    var row = new List<Variable>();
                    for (int i = nonRepeaters; i < request.Variables.Count; i++)
                    {
                        row.Add(request.Variables[i]);
                    }
                    // Each repetition takes the successor of the previous row; once a whole row is
                    // endOfMibView the rest would be too, so it stops there.
                    for (int repetition = 0; repetition < request.ErrorIndex && row.Count > 0; repetition++)
                    {
                        bool allEnded = true;
                        for (int i = 0; i < row.Count; i++)
                        {
                            row[i] = Next(row[i].Id, levelVariable);
                            allEnded &= row[i].Data is ExceptionValue;
                        }
                        answers.AddRange(row);
                        if (allEnded)
                        {
                            break;
                        }
                    }
                    break;
                default:
                    return null;
            }

            return new SnmpPacket(request.Version, request.Community, Ber.TagResponse, request.RequestId, 0, 0, answers);
        }

        /// <summary>
        /// The successor of an OID in a MIB holding only the level OID.
        /// </summary>
        private static Variable Next(ObjectIdentifier id, Func<Variable> levelVariable)
        {
            if (ObjectIdentifier.Compare(id, LevelOid) < 0)
            {
                return levelVariable();
            }
            return new Variable(id, ExceptionValue.EndOfMibView);
        }
    }
}
