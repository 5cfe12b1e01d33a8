/*
 * Reads values from a modem over SNMP, or plays back numbers from a built-in resource when demo
 * mode is set. The three query methods each send one request for the OID in the parameters to port
 * 161 with the community "public" and a five second limit, and return null when their catch takes
 * an exception. getLevelValue either steps a shared index through the demo list, wrapping to the
 * start, or runs a GET through getVariables, and turns the first returned value into a double.
 */
using Lextm.SharpSnmpLib;
using Lextm.SharpSnmpLib.Messaging;
using SATAlignTool.Contracts;
using SATAlignTool.Models;
using BriveTra.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;

namespace SATAlignTool.Services
{
    public class ModemReadingService : IModemReadingService
    {
        private const int TIMEOUT_MILLI = 5000;
        private readonly ILog log;
        /// <summary>
        /// Position of the next demo value in demoDataList. It is shared by all calls and is moved
        /// back to 0 by ResetDemoReadingLevel or when it passes the end.
        /// </summary>
        private int demoDataIndex = 0;

        List<double> demoDataList = new List<double>();

        public ModemReadingService()
        {
            log = SATAlignTool.Util.ServiceUtil.log;
            LoadDemoData();
        }

        private void LoadDemoData()
        {
            try
            {
                // Lines that are not numeric are skipped. Any exception stops loading and leaves
                // whatever was read so far, possibly nothing.
                List<string> lstString = Resources.example.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                if (lstString != null && lstString.Count > 0)
                {
                    foreach (var line in lstString)
                    {
                        if (Util.CommonUtil.IsNumeric(line))
                        {
                            demoDataList.Add(double.Parse(line));
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public IList<Variable> getVariables(ModemReadingParams param)
        {
            List<Variable> lstVariables = new List<Variable>();

            // A variable is sent only when an OID is given or IncludeEmptyVariables asks for one;
            // otherwise the request carries no variables.
            if (param.IncludeEmptyVariables || !string.IsNullOrEmpty(param.OID))
            {
                lstVariables.Add(new Variable(new ObjectIdentifier(param.OID)));
            }
            try
            {
                var targetIP = new IPEndPoint(IPAddress.Parse(param.IP), 161);
                var community = new OctetString("public");
                // Parse failures, timeouts and other errors all fall to the catch below, so
                // callers get null and no log entry.
                return Messenger.Get(param.Version, targetIP, community, lstVariables, TIMEOUT_MILLI);


            }
            catch (Exception)
            {
            }

            return null;

        }

        public IList<Variable> getNextVariables(ModemReadingParams param)
        {
            try
            {
                List<Variable> lstVariables = new List<Variable>();
                if (param.IncludeEmptyVariables || !string.IsNullOrEmpty(param.OID))
                {
                    lstVariables.Add(new Variable(new ObjectIdentifier(param.OID)));
                }
                var targetIP = new IPEndPoint(IPAddress.Parse(param.IP), 161);
                // Asks for the variable that follows the given OID, with request id 0.
                var request = new GetNextRequestMessage(0, param.Version, new OctetString("public"), lstVariables);

                var response = request.GetResponse(TIMEOUT_MILLI, targetIP);
                StringBuilder sbBuilder = new StringBuilder();
                // Each part of the error text is built in its own try, so a part that fails is
                // logged and the rest are still added.
                if (response.Pdu().ErrorStatus.ToInt32() != 0)     // != ErrorStatus.NoError
                {
                    sbBuilder.AppendLine("error in response");
                    try
                    {
                        sbBuilder.AppendLine("Header : " + response.Header?.ToString());
                        sbBuilder.AppendLine("Parameters : " + response.Parameters?.ToString());
                    }
                    catch (Exception ex)
                    {
                        log.LogException(ex);
                    }
                    try
                    {
                        sbBuilder.AppendLine("ErrorIndex : " + response.Pdu().ErrorIndex?.ToString());
                        sbBuilder.AppendLine("Version : " + response.Version.ToString());
                    }
                    catch (Exception ex)
                    {
                        log.LogException(ex);
                    }
                    // The thrown ErrorException is caught by the outer catch of this same method,
                    // so it is only logged and the caller receives null.
                    throw
                           ErrorException.Create(
                            "error in response " + sbBuilder.ToString(),
                            IPAddress.Parse(param.IP),
                            response);
                }

                return response.Pdu().Variables;
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }

            return null;

        }

        public IList<Variable> getBulkVariables(ModemReadingParams param)
        {
            try
            {
                List<Variable> lstVariables = new List<Variable>();
                if (param.IncludeEmptyVariables || !string.IsNullOrEmpty(param.OID))
                {
                    lstVariables.Add(new Variable(new ObjectIdentifier(param.OID)));
                }
                var targetIP = new IPEndPoint(IPAddress.Parse(param.IP), 161);
                // Non-repeaters 0 and max-repetitions 10 ask the agent for up to ten variables
                // after the given OID.
                var request = new GetBulkRequestMessage(0, param.Version, new OctetString("public"), 0, 10, lstVariables);

                var response = request.GetResponse(TIMEOUT_MILLI, targetIP);
                StringBuilder sbBuilder = new StringBuilder();
                // The error handling matches getNextVariables: a non-zero error status ends up
                // logged, and null is returned.
                if (response.Pdu().ErrorStatus.ToInt32() != 0)     // != ErrorStatus.NoError
                {
                    sbBuilder.AppendLine("error in response");
                    try
                    {
                        sbBuilder.AppendLine("Header : " + response.Header?.ToString());
                        sbBuilder.AppendLine("Parameters : " + response.Parameters?.ToString());
                    }
                    catch (Exception ex)
                    {
                        log.LogException(ex);
                    }
                    try
                    {
                        sbBuilder.AppendLine("ErrorIndex : " + response.Pdu().ErrorIndex?.ToString());
                        sbBuilder.AppendLine("Version : " + response.Version.ToString());
                    }
                    catch (Exception ex)
                    {
                        log.LogException(ex);
                    }
                    throw
                           ErrorException.Create(
                            "error in response " + sbBuilder.ToString(),
                            IPAddress.Parse(param.IP),
                            response);
                }

                return response.Pdu().Variables;
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }

            return null;

        }

        /// <summary>
        /// Returns 0 when the demo list is empty or when the first value is not numeric, and -1,
        /// which the polling engines neither count nor average, when the modem gives no answer.
        /// </summary>
        public double getLevelValue(ModemReadingParams param)
        {
            double dValue = 0;
            if (param.DemoMode)
            {
                // Wraps to the start once the index passes the end, so a list of 3, 5 gives 3, 5,
                // 3, 5 and so on.
                if (demoDataIndex > demoDataList.Count - 1)
                {
                    demoDataIndex = 0;
                }
                if (demoDataList.Count > 0 && demoDataIndex < demoDataList.Count)
                {
                    dValue = demoDataList[demoDataIndex];
                    demoDataIndex++;
                }


            }
            else
            {
                var vlst = getVariables(param);
                // Null means getVariables caught an exception, for example a timeout.
                if (vlst == null)
                {
                    return -1;
                }

                // Only the first returned variable is read, and its data text must pass IsNumeric
                // before it is parsed.
                if (vlst.Count > 0 && Util.CommonUtil.IsNumeric(vlst[0].Data.ToString()))
                {
                    dValue = double.Parse(vlst[0].Data.ToString());
                }
            }


            return dValue;
        }

        public void ResetDemoReadingLevel()
        {
            demoDataIndex = 0;
        }
    }
}
