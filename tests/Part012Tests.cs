using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Attendant.Utilities;
using SmsGateway;
using SmsMultiProviderPlugin;
using TorbeTro;
using Xunit;

namespace Tests
{
    // 012 as the host drives it, against the gateway stand-in (stubs/SmsGateway) and examples/SmsProviders.xml.
    public class Part012Tests
    {
        private static readonly string ProvidersFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmsProviders.xml");

        private class CustomProviders : ISmsMultiProviderConfiguration
        {
            public string CustomProvidersConfigFile { get; set; }
        }

        // Seeds the plug-in's INI (both providers point at the gateway, password crypted) and initialises the plug-in.
        private static SmsProviderManager Init(Gateway gateway, string active, string password, out string ini, string customXml = null)
        {
            string folder = Path.Combine(Path.GetTempPath(), "p012-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            ini = Path.Combine(folder, "sms.ini");
            IFileIni settings = new FileIniManagerFactory().GetFileIniManager(ini);
            settings.WriteString("General", "Active", active);
            settings.WriteString("General", "EnableLog", "1");
            foreach (string id in new[] { "DemoGet", "DemoPost" })
            {
                settings.WriteString(id, "SmsSender", "Bar & Co");
                settings.WriteString(id, "User", "demo");
                settings.WriteString(id, "Password", password, true);
                settings.WriteString(id, "GateWay", gateway.Address);
            }
            var sms = customXml == null ? new SmsProviderManager()
                : new SmsProviderManager(new FileIniManagerFactory(), new XmlUtils(), new FileWrapper(), new LoggerFactory(), new CustomProviders { CustomProvidersConfigFile = customXml });
            Assert.True(sms.InitializeSmsPlugIn(ini, folder, ProvidersFile));
            return sms;
        }

        [Fact]
        public void SendsThroughGetAndPostWithMd5_WrongPasswordIsAnAuthenticationError()
        {
            using (var gateway = new Gateway("demo", "secret", 10).Start())
            {
                var sms = Init(gateway, "DemoGet", "secret", out string ini);
                Assert.Equal(ErrorCode.SEND_OK, sms.SendSmsMessage("", "+393331234567", "Tom & Jerry #1+2"));
                Assert.Equal(ErrorCode.SEND_OK, sms.SendSmsMessage("DemoPost", new SmsMessage { sPhoneMobileNumber = "39021234", sSmsMessage = "Tom & Jerry" }));
                Assert.Equal(new[] { "Tom & Jerry #1+2", "Tom & Jerry" }, gateway.Messages.Select(m => m.Text));
                Assert.Equal(new[] { "+393331234567", "39021234" }, gateway.Messages.Select(m => m.To));
                Assert.Equal(new[] { "Bar & Co", "Bar & Co" }, gateway.Messages.Select(m => m.From));
                Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(ini), "SmsProviderManager.log")));

                var wrong = Init(gateway, "DemoPost", "guess", out ini);
                Assert.Equal(ErrorCode.ERROR_AUTHENTICATION, wrong.SendSmsMessage("", "393331234567", "x"));
                Assert.False(wrong.SendSmsMessages("", new List<SmsMessage> { new SmsMessage { sPhoneMobileNumber = "391", sSmsMessage = "a" } }));
            }
        }

        [Fact]
        public void SendsSeveralMessagesAndReadsTheCreditLeft()
        {
            using (var gateway = new Gateway("demo", "secret", 10).Start())
            {
                var sms = Init(gateway, "DemoPost", "secret", out _);
                var batch = new List<SmsMessage> { new SmsMessage { sPhoneMobileNumber = "391", sSmsMessage = "a" }, new SmsMessage { sPhoneMobileNumber = "392", sSmsMessage = "b" } };
                Assert.True(sms.SendSmsMessages("", batch));
                Assert.Equal(new[] { "391", "392" }, gateway.Messages.Select(m => m.To));
                string credit = "";
                Assert.Equal(ErrorCode.OK, sms.GetCredit("", ref credit));
                Assert.Equal("8.00", credit);
                Assert.Equal(ErrorCode.OK, sms.GetCredit("DemoGet", ref credit));
                Assert.Equal("8.00", credit);
            }
        }

        // Lets the option screen's credit worker report (at most 10 s) until the label shows the gateway's 10.00.
        private static void WaitForTheCredit(Control label)
        {
            for (int i = 0; i < 500 && !label.Text.EndsWith("10.00"); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void OptionScreenShowsTheCreditChoosesAProviderAndSavesTheAccountCrypted()
        {
            string ini;
            bool changed = false;
            var xunitContext = SynchronizationContext.Current;
            using (var gateway = new Gateway("demo", "secret", 10).Start())
            using (var form = new Form())
            {
                var sms = Init(gateway, "DemoGet", "secret", out ini);
                Control option = sms.GetOptionControlForm(() => changed = true, LanguageOption.IDM_ITALIAN);
                form.Controls.Add(option);
                // The credit worker reports on a pool thread: Mono's WinForms context (installed by each new control) posts
                // to the first thread that made a control, which in a parallel run may be another test's.
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
                form.Show();
                Control label = option.Controls["lblCredito"];
                WaitForTheCredit(label);
                Assert.Equal("Credito residuo: 10.00", label.Text);
                Assert.Equal("VERIFICA", option.Controls["cmdVerify"].Text);

                ((ComboBox)option.Controls["cboProvider"]).SelectedIndex = 1;
                Assert.Equal("demo", option.Controls["txtUserName"].Text);
                option.Controls["txtMittente"].Text = "Reception";
                option.Controls["txtPassword"].Text = "p4ss word";
                Assert.True(sms.SaveOptionSettings());
            }
            SynchronizationContext.SetSynchronizationContext(xunitContext);
            Assert.True(changed);
            IFileIni settings = new FileIniManagerFactory().GetFileIniManager(ini);
            Assert.Equal("DemoPost", settings.ReadString("General", "Active"));
            Assert.Equal("Reception", settings.ReadString("DemoPost", "SmsSender"));
            Assert.Equal("p4ss word", settings.ReadString("DemoPost", "Password", true));
            Assert.DoesNotContain("p4ss", File.ReadAllText(ini));
        }

        [Fact]
        public void AProviderChosenWhileTheCreditIsReadGetsItsOwnCredit()
        {
            var xunitContext = SynchronizationContext.Current;
            var silent = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            silent.Start();
            using (var gateway = new Gateway("demo", "secret", 10).Start())
            using (var form = new Form())
            {
                var sms = Init(gateway, "DemoGet", "secret", out string ini);
                // DemoGet's credit request waits on a server that never answers, until it is stopped
                new FileIniManagerFactory().GetFileIniManager(ini).WriteString("DemoGet", "GateWay", silent.LocalEndpoint.ToString());
                Control option = sms.GetOptionControlForm(() => { }, LanguageOption.IDM_ITALIAN);
                form.Controls.Add(option);
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
                form.Show();
                ((ComboBox)option.Controls["cboProvider"]).SelectedIndex = 1;
                silent.Stop();
                Control label = option.Controls["lblCredito"];
                WaitForTheCredit(label);
                Assert.Equal("Credito residuo: 10.00", label.Text);
            }
            SynchronizationContext.SetSynchronizationContext(xunitContext);
        }

        [Fact]
        public void LoadsTheCustomProvidersOverTheDefaultOnesAndRenamesAnOldActiveCode()
        {
            using (var gateway = new Gateway("demo", "secret", 10).Start())
            {
                string custom = Path.Combine(Path.GetTempPath(), "p012-custom-" + Guid.NewGuid().ToString("N") + ".xml");
                var doc = XDocument.Load(ProvidersFile);
                doc.Root.Elements().Single(e => (string)e.Element("ProviderID") == "DemoPost").Remove();
                var get = doc.Root.Elements().Single();
                get.Element("ProviderName").Value = "Custom GET";
                get.Element("CreditServerUrl").Value = "";
                doc.Save(custom);

                var sms = Init(gateway, "VOLA", "secret", out string ini, custom);
                Assert.Equal("VolaSms", new FileIniManagerFactory().GetFileIniManager(ini).ReadString("General", "Active"));
                Assert.Equal(new[] { "DemoGet", "DemoPost" }, sms.SmsProviderObjList.Keys.OrderBy(k => k));
                Assert.Equal("Custom GET", sms.SmsProviderObjList["DemoGet"].ProviderName);

                string credit = "";
                Assert.Equal(ErrorCode.OK, sms.GetCredit("DemoGet", ref credit));
                Assert.Equal("1", credit);
                Assert.Equal(ErrorCode.GENERIC_ERROR, sms.GetCredit("", ref credit));
                Assert.Equal(ErrorCode.GENERIC_ERROR, sms.SendSmsMessage("VolaSms", "391", "x"));
            }
        }

        [Fact]
        public void MissingSettingsGiveTheirCodes()
        {
            using (var gateway = new Gateway("demo", "secret", 1).Start())
            {
                var sms = Init(gateway, "DemoGet", "secret", out string ini);
                new FileIniManagerFactory().GetFileIniManager(ini).WriteString("DemoPost", "User", "");
                Assert.False(sms.IsPluginConfigured("DemoPost"));
                Assert.Equal(ErrorCode.GENERIC_ERROR, sms.SendSmsMessage("DemoPost", "391", "d"));
                string credit = "";
                Assert.Equal(ErrorCode.GENERIC_ERROR, sms.GetCredit("DemoPost", ref credit));

                Assert.False(new SmsProviderManager().InitializeSmsPlugIn(ini, Path.GetDirectoryName(ini), "missing.xml"));
            }
        }
    }
}
