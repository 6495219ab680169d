using System;
using System.IO;
using System.Windows.Forms;
using Attendant.Library;

namespace Examples
{
    // 002: resolve the per-user data home and print the application's folders. With an ini file given, it is put
    // beside the program as Installer.ini for the run (as the installer would), then the previous state is restored.
    internal static class Part002
    {
        public static int Run(string[] args)
        {
            string installerIni = Path.Combine(Application.StartupPath, "Installer.ini");
            string saved = args.Length > 0 && File.Exists(installerIni) ? File.ReadAllText(installerIni) : null;
            if (args.Length > 0)
                File.Copy(args[0], installerIni, true);
            try
            {
                IFoldersPath folders = new FoldersPath();
                Console.WriteLine("HomeDir:              " + new ClientDataHomeFolder().HomeDir);
                Console.WriteLine("ApplicationSettings:  " + folders.GetApplicationSettingsFolder());
                Console.WriteLine("Application:          " + folders.GetApplicationFolder());
                Console.WriteLine("Logs:                 " + JalravoFolders.GetLogsFolder());
                Console.WriteLine("PlugIn:               " + JalravoFolders.GetPlugInFolder());
                Console.WriteLine("UserJalravo:          " + JalravoFolders.GetUserJalravoFolder());
                Console.WriteLine("Flags:                " + JalravoFolders.GetFlagsJalravoFolder());
                Console.WriteLine("DefaultAvatars:       " + JalravoFolders.GetDefaultAvatarsFolder());
                Console.WriteLine("CustomAvatars:        " + JalravoFolders.GetCustomAvatarsFolder());
                return 0;
            }
            finally
            {
                if (saved != null)
                    File.WriteAllText(installerIni, saved);
                else if (args.Length > 0)
                    File.Delete(installerIni);
            }
        }
    }
}
