using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElvoNo.System;
using RalnoRia;
using RicercaRubricaOutlook;
using TorbeTro;

namespace Examples
{
    // 010: the Outlook phonebook plug-in's pieces.
    //   010 panel <ini> <IT|EN|FR|ES|DE|PT|NL|AR>  show the option panel (under Xvfb), flip its box as a user would, save, print the INI
    //   010 outlook <program path> [log file]       set Outlook's registry command (Mono's file registry, MONO_REGISTRY_PATH)
    //                                                to the program and print what the resolver finds
    internal static class Part010
    {
        private const string OutlookCommandKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Clients\Mail\Microsoft Outlook\shell\open\command";

        public static int Run(string[] args)
        {
            if (args.Length >= 3 && args[0] == "panel")
                return Panel(args[1], (LanguageOption)Enum.Parse(typeof(LanguageOption), args[2], true));
            if (args.Length >= 2 && args[0] == "outlook")
                return Outlook(args[1], args.Length > 2 ? args[2] : Path.Combine(Path.GetTempPath(), "outlook-plugin.log"));
            Console.WriteLine("usage: 010 panel <ini> <language> | outlook <program path> [log file]");
            return 1;
        }

        private static int Panel(string ini, LanguageOption language)
        {
            var panel = new OutlookOptionCtrl();
            panel.Inizializza(ini, () => Console.WriteLine("settings changed: search enabled = " + panel.IsRubricaEnabled()), language);
            var form = new Form { Text = "Outlook phonebook options", ClientSize = panel.Size };
            form.Controls.Add(panel);
            var timer = new Timer { Interval = 1500 };
            form.Shown += (s, e) =>
            {
                var box = panel.Controls[0].Controls.OfType<CheckBox>().Single();
                Console.WriteLine("group: " + panel.Controls[0].Text);
                Console.WriteLine("box:   " + box.Text + " [" + (box.Checked ? "x" : " ") + "]");
                Console.WriteLine("note:  " + panel.Controls[0].Controls.OfType<Label>().Single().Text);
                timer.Tick += (s2, e2) => { timer.Stop(); box.Checked = !box.Checked; panel.SaveSettings(); form.Close(); };
                timer.Start();
            };
            Application.Run(form);
            Console.WriteLine("saved " + ini + ":");
            Console.WriteLine(File.ReadAllText(ini));
            return 0;
        }

        private static int Outlook(string program, string logFile)
        {
            Microsoft.Win32.Registry.SetValue(OutlookCommandKey, "", "\"" + Path.GetFullPath(program) + "\" /recycle");
            var log = new MeltaniaLog();
            log.SetLogFile(logFile);
            var logger = new PluginLogger(log);
            var resolver = new MSOutlookResolver(new WindowsRegistry(), new MachineTypeExtractor(logger), logger);
            Console.WriteLine("IsInstalled:   " + resolver.IsInstalled());
            Console.WriteLine("GetInstallDir: " + resolver.GetInstallDir());
            Console.WriteLine("Is64Bit:       " + resolver.Is64Bit());
            Console.WriteLine("log " + logFile + ": " + File.ReadLines(logFile).LastOrDefault());
            return 0;
        }
    }
}
