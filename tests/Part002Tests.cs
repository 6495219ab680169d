using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using Attendant.Library;
using Microsoft.CSharp;
using Xunit;

namespace Tests
{
    public class Part002Tests
    {
        static readonly string Personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        // The home is read from an Installer.ini beside the program and kept for the whole process, so each case
        // runs a small program of its own, in a folder with the part, the given Installer.ini and P002_HOME set.
        static string[] RunProgram(string installerIni, string homeVariable)
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "p002-" + Guid.NewGuid())).FullName;
            foreach (var assembly in new[] { typeof(ClientDataHomeFolder).Assembly, typeof(RalnoRia.MeltaniaIni).Assembly })
                File.Copy(assembly.Location, Path.Combine(dir, Path.GetFileName(assembly.Location)));
            string exe = Path.Combine(dir, "host.exe");
            var compiled = new CSharpCodeProvider().CompileAssemblyFromSource(
                new CompilerParameters(new[] { Path.Combine(dir, "Attendant.Library.dll") }, exe) { GenerateExecutable = true },
                "class P { static void Main() { System.Console.Write(new Attendant.Library.ClientDataHomeFolder().HomeDir + \"|\"" +
                " + new Attendant.Library.FoldersPath().GetApplicationSettingsFolder() + \"|\" + Attendant.Library.JalravoFolders.GetCustomAvatarsFolder()); } }");
            Assert.False(compiled.Errors.HasErrors);
            if (installerIni != null)
                File.WriteAllText(Path.Combine(dir, "Installer.ini"), installerIni);
            bool mono = Type.GetType("Mono.Runtime") != null;
            var start = new ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\"" : "") { UseShellExecute = false, RedirectStandardOutput = true };
            start.EnvironmentVariables["P002_HOME"] = homeVariable;
            using (var process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Directory.Delete(dir, true);
                return output.Split('|');
            }
        }

        [Fact]
        public void WithoutInstallerIniTheHomeIsThePersonalFolderAndTheFoldersBuildOnIt()
        {
            string home = new ClientDataHomeFolder().HomeDir;
            Assert.Equal(Personal, home);
            Assert.Equal(JalravoFolders.GetUserJalravoFolder() + @"Settings\", new FoldersPath().GetApplicationSettingsFolder());
            Assert.StartsWith(home + @"\", JalravoFolders.GetUserJalravoFolder());
            Assert.Equal(Path.Combine(home, Folders.CFG_JALRAVO_USER_FOLDER, Folders.CFG_SETTINGS_FOLDER, Folders.CFG_AVATAR_FOLDER,
                Folders.CFG_DEFAULT_AVATARS_FOLDER), JalravoFolders.GetDefaultAvatarsFolder());
        }

        [Fact]
        public void InstallerIniHomeDirIsExpandedAndUsedOnlyWhenTheFolderExists()
        {
            string existing = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "p002-home-" + Guid.NewGuid())).FullName;
            try
            {
                string[] found = RunProgram("[App]\r\nHomeDir=%P002_HOME%\r\n", existing);
                Assert.Equal(existing, found[0]);
                Assert.StartsWith(existing + @"\", found[1]);
                Assert.Equal(Path.Combine(existing, Folders.CFG_JALRAVO_USER_FOLDER, Folders.CFG_SETTINGS_FOLDER, Folders.CFG_AVATAR_FOLDER,
                    Folders.CFG_CUSTOM_AVATARS_FOLDER), found[2]);
                Assert.Equal(Personal, RunProgram("[App]\r\nHomeDir=%P002_HOME%\r\n", Path.Combine(existing, "missing"))[0]);
                Assert.Equal(Personal, RunProgram("[App]\r\nHomeDir=\r\n", existing)[0]);
            }
            finally
            {
                Directory.Delete(existing);
            }
        }
    }
}
