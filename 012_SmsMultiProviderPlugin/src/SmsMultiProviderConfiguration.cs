using System.Configuration;

namespace SmsMultiProviderPlugin
{
    /// <summary>
    /// The plug-in's settings from the host's configuration file: appSettings key "CustomProvidersConfigFile",
    /// a providers file read after the default one (a provider with the same ProviderID replaces the default).
    /// </summary>
    public class SmsMultiProviderConfiguration : ISmsMultiProviderConfiguration
    {
        public string CustomProvidersConfigFile
        {
            get { return ConfigurationManager.AppSettings["CustomProvidersConfigFile"]; }
        }
    }
}
