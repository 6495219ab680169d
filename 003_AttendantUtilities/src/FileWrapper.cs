/*
 * Instance wrapper over System.IO.File byte and text reads and writes, deletion and existence
 * checks, exposed through IFileUtils so file access can be substituted.
 */
using System.IO;

namespace Attendant.Utilities
{
    public class FileWrapper : IFileUtils
    {
        public void Delete(string path)
        {
            File.Delete(path);
        }

        public bool Exists(string path)
        {
            return File.Exists(path);
        }

        public void WriteAllBytes(string path, byte[] bytes)
        {
            // Creates the file or overwrites any existing one at path.
            File.WriteAllBytes(path, bytes);
        }

        public byte[] ReadAllBytes(string path)
        {
            return File.ReadAllBytes(path);
        }

        public string ReadAllText(string file)
        {
            return File.ReadAllText(file);
        }

        public void WriteAllText(string path, string text)
        {
            File.WriteAllText(path, text);
        }
    }
}
