/*
 * Factory returning an IFileIni for a given settings file path.
 */
namespace Attendant.Utilities
{
    public interface IFileIniManagerFactory
    {
        IFileIni GetFileIniManager(string path);
    }
}
