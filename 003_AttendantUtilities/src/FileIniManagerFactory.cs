/*
 * Creates a new FileIni bound to the given path on every call.
 */
namespace Attendant.Utilities
{
    public class FileIniManagerFactory : IFileIniManagerFactory
    {
        public IFileIni GetFileIniManager(string path)
        {
            return new FileIni(path);
        }
    }
}
