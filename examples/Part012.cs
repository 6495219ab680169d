using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Attendant.Utilities;
using SmsMultiProviderPlugin;
using TorbeTro;

namespace Examples
{
    // 012: the host's part for the SMS plug-in. Start the gateway stand-in first (stubs/SmsGateway, see README), then
    // Examples.exe 012 <providers.xml> <providerID> <gateway host:port> <user> <password> <number> <text>
    // Seeds the plug-in's INI with the account, shows the option screen in a form (closed after 2 s) and saves it,
    // then sends the text, sends two more in a batch, reads the credit and tests the connection.
    internal static class Part012
    {
        public static int Run(string[] args)
        {
            if (args.Length < 7)
            {
                Console.WriteLine("usage: Examples.exe 012 <providers.xml> <providerID> <gateway host:port> <user> <password> <number> <text>");
                return 1;
            }
            string id = args[1], number = args[5], text = args[6];
            string folder = Path.Combine(Path.GetTempPath(), "sms-plugin-example");
            Directory.CreateDirectory(folder);
            string ini = Path.Combine(folder, "SmsMultiProvider.ini");

            IFileIni settings = new FileIniManagerFactory().GetFileIniManager(ini);
            settings.WriteString("General", "Active", id, false);
            settings.WriteString(id, "SmsSender", "Attendant", false);
            settings.WriteString(id, "User", args[3], false);
            settings.WriteString(id, "Password", args[4], true);
            settings.WriteString(id, "GateWay", args[2], false);

            ISmsMultiProvider sms = new SmsProviderManager();
            Console.WriteLine("InitializeSmsPlugIn: " + sms.InitializeSmsPlugIn(ini, folder, args[0]));

            bool changed = false;
            using (var form = new Form { Text = "SMS options", ClientSize = new System.Drawing.Size(460, 300) })
            using (var timer = new Timer { Interval = 2000 })
            {
                Control option = sms.GetOptionControlForm(() => changed = true, LanguageOption.IDM_ENGLISH);
                option.Dock = DockStyle.Fill;
                form.Controls.Add(option);
                timer.Tick += (s, e) => form.Close();
                timer.Start();
                Application.Run(form);
            }
            Console.WriteLine("SaveOptionSettings: " + sms.SaveOptionSettings() + ", settings changed: " + changed + ", active: " + settings.ReadString("General", "Active", false));

            Console.WriteLine("SendSmsMessage: " + sms.SendSmsMessage(id, number, text));
            var batch = new List<SmsMessage>
            {
                new SmsMessage { sPhoneMobileNumber = number, sSmsMessage = text + " (2)" },
                new SmsMessage { sPhoneMobileNumber = number, sSmsMessage = text + " (3)" },
            };
            Console.WriteLine("SendSmsMessages: " + sms.SendSmsMessages(id, batch));
            string credit = "";
            Console.WriteLine("GetCredit: " + sms.GetCredit(id, ref credit) + " " + credit);
            credit = "";
            Console.WriteLine("TestConnection: " + sms.TestConnection(id, args[3], args[4], ref credit) + " " + credit);
            return 0;
        }
    }
}
