/*
 * Wraps Directory.CreateDirectory behind IDirectoryUtils so directory creation can be substituted.
 */
using System.IO;

namespace Attendant.Utilities
{
    public class DirectoryWrapper : IDirectoryUtils
    {
        public void CreateDir(string path)
        {
            Directory.CreateDirectory(path);
        }
    }
}
