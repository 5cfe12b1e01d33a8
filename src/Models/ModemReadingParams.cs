using Lextm.SharpSnmpLib;

namespace SATAlignTool.Models
{
    /// <summary>
    /// What one modem reading needs: the modem's IP, the SNMP version, the level OID, and whether
    /// to read the demo data instead.
    /// </summary>
    public class ModemReadingParams
    {
        public ModemReadingParams(string ip, VersionCode version, string oid, bool includeEmptyVariables, bool demoMode)
        {
            IP = ip;
            Version = version;
            OID = oid;
            IncludeEmptyVariables = includeEmptyVariables;
            DemoMode = demoMode;
        }

        public string IP { get; set; }
        public VersionCode Version { get; set; }
        public string OID { get; set; }
        public bool IncludeEmptyVariables { get; set; }
        public bool DemoMode { get; set; }
    }
}
