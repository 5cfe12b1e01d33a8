// A small stand-in replacing Lextm.SharpSnmpLib for this project, written from the project's calls.
namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// The value of a variable. ToString gives the value as text.
    /// </summary>
    public interface ISnmpData
    {
    }
}
