/*
 * Settings access by section and key. Values written with crypted true must be read back with
 * crypted true.
 */
namespace Attendant.Utilities
{
    public interface IFileIni
    {
        void WriteString(string section, string key, string value, bool crypted = false);
        string ReadString(string section, string key, bool crypted = false);
        bool ReadBool(string section, string key, string trueValue);
    }
}
