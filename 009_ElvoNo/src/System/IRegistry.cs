namespace ElvoNo.System
{
    /// <summary>
    /// Reads the Windows registry.
    /// </summary>
    public interface IRegistry
    {
        /// <summary>
        /// Gets a value by the full key name (e.g. "HKEY_LOCAL_MACHINE\SOFTWARE\...") and the value name
        /// (null or empty for the key's default value); null when the key or the value doesn't exist.
        /// </summary>
        object GetValue(string keyName, string valueName);
    }
}
