using System.Windows.Forms;

namespace Attendant.Library
{
    public class FoldersPath : IFoldersPath
    {
        /// <summary>
        /// Delegates to JalravoFolders, so the settings path follows the Installer.ini home override.
        /// </summary>
        public string GetApplicationSettingsFolder()
        {
            return JalravoFolders.GetApplicationSettingsFolder();
        }

        public string GetApplicationFolder()
        {
            return Application.StartupPath;
        }
    }
}
