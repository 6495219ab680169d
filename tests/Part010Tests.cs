using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElvoNo.System;
using RalnoRia;
using RicercaRubricaOutlook;
using TorbeTro;
using Xunit;

namespace Tests
{
    public class Part010Tests
    {
        private const string OutlookKey = @"SOFTWARE\Clients\Mail\Microsoft Outlook\shell\open\command";
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "p010-" + Guid.NewGuid().ToString("N"));

        public Part010Tests() { Directory.CreateDirectory(_dir); }

        private static (OutlookOptionCtrl panel, CheckBox box, Form form) ShowPanel(string ini, LanguageOption language, Action changed)
        {
            var panel = new OutlookOptionCtrl();
            panel.Inizializza(ini, () => changed(), language);
            var form = new Form();
            form.Controls.Add(panel);
            form.Show();
            Application.DoEvents();
            return (panel, panel.Controls[0].Controls.OfType<CheckBox>().Single(), form);
        }

        [Fact]
        public void OptionPanelLoadsLocalisesReportsAndSavesToItsIniOrAnother()
        {
            var ini = Path.Combine(_dir, "plugin.ini");
            File.WriteAllText(ini, "[Outlook]\r\nRubricaEnable=1\r\n");
            int changes = 0;
            var (panel, box, form) = ShowPanel(ini, LanguageOption.IT, () => changes++);
            Assert.True(box.Checked);
            Assert.Equal("Abilita ricerca nei contatti di Outlook", box.Text);

            changes = 0;
            box.Checked = false;
            Assert.Equal(1, changes);
            Assert.True(panel.SaveSettings());
            Assert.Equal("0", new MeltaniaIni(ini).ReadStringValueFromIni("Outlook", "RubricaEnable", false));

            var other = Path.Combine(_dir, "other.ini");
            panel.SaveOption(other);
            Assert.Equal("0", new MeltaniaIni(other).ReadStringValueFromIni("Outlook", "RubricaEnable", false));
            box.Checked = true;
            panel.SaveSettings();
            Assert.Equal("1", new MeltaniaIni(ini).ReadStringValueFromIni("Outlook", "RubricaEnable", false));
            Assert.Equal("0", new MeltaniaIni(other).ReadStringValueFromIni("Outlook", "RubricaEnable", false));
            form.Close();
        }

        [Fact]
        public void OptionPanelWithoutTheEntryStartsUntickedInTheChosenLanguage()
        {
            var (panel, box, form) = ShowPanel(Path.Combine(_dir, "absent.ini"), LanguageOption.DE, () => { });
            Assert.False(box.Checked);
            Assert.Equal("Outlook-Telefonbuch", panel.Controls[0].Text);
            form.Close();
        }

        // A program file whose PE header names the given machine (0x8664 x64, 0x14c x86).
        private string Program(string name, ushort machine)
        {
            var data = new byte[512];
            data[0] = (byte)'M'; data[1] = (byte)'Z';
            BitConverter.GetBytes(0x80).CopyTo(data, 60);
            data[0x80] = (byte)'P'; data[0x81] = (byte)'E';
            BitConverter.GetBytes(machine).CopyTo(data, 0x84);
            var path = Path.Combine(_dir, name);
            File.WriteAllBytes(path, data);
            return path;
        }

        private MSOutlookResolver Resolver(string command, string logFile)
        {
            using (var key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(OutlookKey))
            {
                if (command == null) key.DeleteValue("", false);
                else key.SetValue("", command);
            }
            var log = new MeltaniaLog();
            log.SetLogFile(logFile);
            var logger = new PluginLogger(log);
            return new MSOutlookResolver(new WindowsRegistry(), new MachineTypeExtractor(logger), logger);
        }

        [Fact]
        public void DetectsOutlookItsPathAndBitnessFromTheRegistryAndLogsIt()
        {
            var log = Path.Combine(_dir, "plugin.log");
            var x64 = Program("OUTLOOK.EXE", 0x8664);
            var resolver = Resolver("\"" + x64 + "\" /recycle", log);
            Assert.True(resolver.IsInstalled());
            Assert.Equal(x64, resolver.GetInstallDir());
            Assert.True(resolver.Is64Bit());
            Assert.Contains("Is64Bit: Outlook x64", File.ReadAllText(log));

            var x86 = Program("OUTLOOK32.EXE", 0x14c);
            resolver = Resolver(x86, log);
            Assert.False(resolver.Is64Bit());

            resolver = Resolver(null, log);
            Assert.False(resolver.IsInstalled());
            Assert.Null(resolver.GetInstallDir());
            Assert.False(resolver.Is64Bit());
            Assert.Contains("Is64Bit: Installation not found", File.ReadAllText(log));
            Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Clients\Mail\Microsoft Outlook", false);
        }
    }
}
