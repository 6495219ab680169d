/*
 * Gives the root directory that holds per-user application data.
 */
namespace Attendant.Library
{
    public interface IClientDataHomeFolder
    {
        string HomeDir { get; }
    }
}
