/*
 * Contract for an object that can be told to refresh its screen at once.
 */
namespace BriveTra.Contracts
{
    public interface ISync
    {
        void RefreshScreenNow();
    }
}
