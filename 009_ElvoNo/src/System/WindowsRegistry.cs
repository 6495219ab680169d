namespace ElvoNo.System
{
    public class WindowsRegistry : IRegistry
    {
        public object GetValue(string keyName, string valueName)
        {
            return Microsoft.Win32.Registry.GetValue(keyName, valueName, null);
        }
    }
}
