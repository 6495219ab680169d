/*
 * Abstraction for creating a directory, implemented by DirectoryWrapper.
 */
namespace Attendant.Utilities
{
    public interface IDirectoryUtils
    {
        void CreateDir(string path);
    }
}
