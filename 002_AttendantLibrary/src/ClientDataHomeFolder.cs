/*
 * Finds the per-user data home directory once and keeps it for the whole process. It starts from
 * the user's Personal folder. It switches only when Installer.ini beside the executable gives an
 * App/HomeDir value that, after environment variables are expanded, names an existing directory.
 */
using System;
using System.IO;
using System.Windows.Forms;
using RalnoRia;

namespace Attendant.Library
{
    public class ClientDataHomeFolder : IClientDataHomeFolder
    {
        /// <summary>
        /// Static, so all instances share the first value that gets resolved.
        /// </summary>
        private static string _homeDir;

        private void Initialize()
        {
            if (_homeDir != null)
                return;

            _homeDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            string installIni = Path.Combine(Application.StartupPath, "Installer.ini");
            if (!File.Exists(installIni))
                return;
            var conf = new MeltaniaIni(installIni);
            var homeDir = conf.ReadStringValueFromIni("App", "HomeDir", false);
            if (string.IsNullOrWhiteSpace(homeDir))
                return;
            homeDir = Environment.ExpandEnvironmentVariables(homeDir);

            if (!Directory.Exists(homeDir))
                return;
            _homeDir = homeDir;
        }

        public string HomeDir
        {
            get
            {
                Initialize();
                return _homeDir;
            }
        }
    } 
}
