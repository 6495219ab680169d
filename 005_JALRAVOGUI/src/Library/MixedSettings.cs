using System;
using ApplicationSuite.Core.SettingsManagers;
using JALRAVO.GUI.Options.Model;

namespace JALRAVO.Library
{
    /// <summary>
    /// The console's settings, read from its XML settings file under the "Attendant." branch;
    /// what the file leaves out comes from the schema's defaults.
    /// </summary>
    public class MixedSettings : IMixedSettings, IUserSettings, IAttendantEnvironment
    {
        public const string SettingsFileName = "UserSettings.xml";
        public const string SchemaFileName = "AttendantSettings.schema.xml";

        private readonly ISvReadableSettings _settings;

        public MixedSettings(ISvSettingsManager settingsManager)
        {
            _settings = settingsManager.GetReadableSettingsBranch("Attendant.");
        }

        public IUserSettings UserSettings => this;

        public string ServerAddress => _settings.GetPropertyValueString("ServerAddress");
        public int ServerPort => _settings.GetPropertyValueInt("ServerPort");
        public TelephonyLineType TelephonyLineType => (TelephonyLineType)Enum.Parse(typeof(TelephonyLineType), _settings.GetPropertyValueString("TelephonyLineType"));
        public bool StartApplicationMinimized => _settings.GetPropertyValueBool("StartApplicationMinimized");
        public WebExCallingDevice WebExCallingDevice => (WebExCallingDevice)Enum.Parse(typeof(WebExCallingDevice), _settings.GetPropertyValueString("WebExCallingDevice"));
        public bool MsTeamsAutoCloseRejoinWindowAfterHangUp => _settings.GetPropertyValueBool("MsTeamsAutoCloseRejoinWindowAfterHangUp");
    }
}
