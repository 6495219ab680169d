/*
 * Builds absolute paths for the settings, logs, plug-in, flags and avatar folders. Per-user
 * folders sit under the home directory of one shared ClientDataHomeFolder. The plug-in and flags
 * folders sit under the executable's startup folder.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Attendant.Library
{
    [Obsolete("This code must be migrated on AttendantFolders")]
    public class JalravoFolders
    {
        /// <summary>
        /// Static and shared, so the home directory is resolved on the first call to any method
        /// that uses it.
        /// </summary>
        private static readonly IClientDataHomeFolder _home = new ClientDataHomeFolder();

        public static string GetApplicationSettingsFolder()
        {
            return _home.HomeDir + @"\Imagicle Blue's Attendant\Settings\";
        }

        [Obsolete("See GetLogsFolder in AttendantFolders")]
        public static string GetLogsFolder()
        {
            return _home.HomeDir + @"\Imagicle Blue's Attendant\Logs\";
        }

        public static string GetPlugInFolder()
        {            
            return Application.StartupPath + @"\SearchPlugIn\";
        }

        public static string GetUserJalravoFolder()
        {
            return _home.HomeDir + @"\Imagicle Blue's Attendant\";
        }

        public static string GetFlagsJalravoFolder()
        {
            return Application.StartupPath + @"\Flags\";

        }

        public static string GetDefaultAvatarsFolder()
        {            
            // Path.Combine adds the separators and leaves no trailing backslash, unlike the
            // concatenated paths above.
            return Path.Combine(_home.HomeDir, "Callerex Blue's Attendant", "Settings", "Avatars", "Default");
        }

        public static string GetCustomAvatarsFolder()
        {
            return Path.Combine(_home.HomeDir, "Callerex Blue's Attendant", "Settings", "Avatars", "Custom");
        }
    }

}
