using RalnoRia;

namespace Attendant.Utilities
{
    public class FileIni : IFileIni
    {
        private readonly MeltaniaIni m_ini;

        /// <summary>
        /// Each instance binds to one settings file path for its whole lifetime; reads and writes
        /// are all delegated to MeltaniaIni.
        /// </summary>
        public FileIni(string iniPath)
        {
            m_ini = new MeltaniaIni(iniPath);
        }

        /// <summary>
        /// When crypted is true, the value is stored in the form MeltaniaIni uses for encrypted entries;
        /// read it back with crypted true as well.
        /// </summary>
        public void WriteString(string section, string key, string value, bool crypted = false)
        {
            m_ini.WriteStringValueToIni(section, key, value, crypted);
        }

        public string ReadString(string section, string key, bool crypted = false)
        {
            return m_ini.ReadStringValueFromIni(section, key, crypted);
        }

        /// <summary>
        /// trueValue is the text that MeltaniaIni compares the stored value against to decide true.
        /// </summary>
        public bool ReadBool(string section, string key, string trueValue)
        {
            return m_ini.ReadBoolValueFromIni(section, key, trueValue);
        }
    }
}
