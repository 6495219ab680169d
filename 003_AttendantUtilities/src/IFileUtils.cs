/*
 * Contract for whole-file byte and text reads and writes, deletion and existence checks.
 */
namespace Attendant.Utilities
{
    public interface IFileUtils
    {
        void Delete(string path);
        bool Exists(string path);
        void WriteAllBytes(string path, byte[] bytes);
        byte[] ReadAllBytes(string path);
        string ReadAllText(string file);
        void WriteAllText(string path, string text);
    }
}
