// A small stand-in replacing Lextm.SharpSnmpLib for this project, written from the project's calls.
namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// SNMP version, with the value sent in the message's version field.
    /// </summary>
    public enum VersionCode
    {
        V1 = 0,
        V2 = 1
    }
}
