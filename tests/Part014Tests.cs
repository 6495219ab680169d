using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using RalnoRia;
using RalnoRia.MeltaniaProcessControl;
using Xunit;
using MeltaniaProcess = RalnoRia.MeltaniaProcess.MeltaniaProcess;

namespace Tests
{
    // Run with MONO_IOMAP=all (as the README's command does): ServicesControl joins its folder with '\'.
    // The DB test needs the PostgreSQL cluster and the ODBC DSN "attendant" that .ci/run sets up.
    public class Part014Tests : IDisposable
    {
        private const string Dsn = "Provider=MSDASQL.1;Persist Security Info=False;User ID=attendant;Password=attendant;Data Source=attendant";
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "p014-" + Guid.NewGuid().ToString("N"));

        public Part014Tests() { Directory.CreateDirectory(m_dir); }
        public void Dispose() { Directory.Delete(m_dir, true); }

        private string Temp(string name) { return Path.Combine(m_dir, name); }

        [Fact]
        public void OdbcQueryReadsRowsInOrderUpdatesThemAndReportsErrors()
        {
            var db = new MeltaniaDBAccess(new MeltaniaLog());
            Assert.True(db.ConnectToDB(Dsn), db.LastError);
            string table = "t014_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                db.ExecuteNonQuery("CREATE TABLE " + table + " (id int, nome varchar(40))");
                Assert.Equal(2, db.ExecuteNonQuery("INSERT INTO " + table + " VALUES (1, 'Mario'), (2, 'Anna')"));
                Assert.True(db.Execute("SELECT id, nome FROM " + table + " ORDER BY id"));
                var rows = new List<string>();
                while (db.NextRecord())
                {
                    string nome = ""; int id = 0;
                    Assert.True(db.ReadField("nome", ref nome) && db.ReadFiled("id", ref id));
                    rows.Add(id + nome);
                }
                Assert.Equal(new[] { "1Mario", "2Anna" }, rows);
                Assert.Equal(2, db.ExecuteUpdate("UPDATE " + table + " SET nome = upper(nome)"));
                Assert.Equal("ANNA", db.ExecuteScalar("SELECT nome FROM " + table + " WHERE id = 2"));
                Assert.Equal(2, db.ExecuteIntScalar("SELECT count(*) FROM " + table));
                Assert.Equal("MARIO", db.ExecuteDataSet("SELECT nome FROM " + table + " ORDER BY id").Tables[0].Rows[0][0]);

                Assert.False(db.Execute("SELECT nessuna FROM " + table));
                Assert.Contains("nessuna", db.LastError);
            }
            finally
            {
                db.ExecuteNonQuery("DROP TABLE " + table);
                db.CloseDB();
            }
            Assert.False(new MeltaniaDBAccess().ConnectToDB(Dsn.Replace("Password=attendant", "Password=sbagliata")));
        }

        [Fact]
        public void CsvQuotesEveryValueDoublesQuotesPrefixesFormulasAndWritesDurations()
        {
            var table = new DataTable();
            table.Columns.Add("Nota");
            table.Columns.Add("Durata", typeof(DateTime));
            table.Rows.Add("=SUM(A1)", new DateTime(1899, 12, 30).AddHours(26).AddMinutes(5));
            table.Rows.Add("dice \"ciao\"", DBNull.Value);
            table.Rows.Add("nato", new DateTime(1940, 5, 2));
            var set = new DataSet();
            set.Tables.Add(table);
            new CsvExport().ExportToCsv(set, Temp("out.csv"));
            Assert.Equal(new[] { "\"Nota\";\"Durata\"", "\"\t=SUM(A1)\";\"26:5:0\"", "\"dice \"\"ciao\"\"\";", "\"nato\";\"" + new DateTime(1940, 5, 2).ToShortDateString() + "\"" }, File.ReadAllLines(Temp("out.csv")));
        }

        [Fact]
        public void MailGoesToTheServerWithHtmlBothReceiversAndTheAttachmentAndIsRefusedOnBadInput()
        {
            File.WriteAllText(Temp("allegato.txt"), "allegato");
            using (var server = new SmtpStandIn.SmtpServer(0, null, "utente", "pw"))
            {
                var smtp = new meltaniaSmtp();
                Assert.True(smtp.DirectSendMail("attendant@example.com", "Attendant", "a@example.com; b@example.com;", "Prova", "<b>Ciao</b>",
                    "127.0.0.1", true, Temp("allegato.txt"), true, "utente", "pw", server.Port));
                SmtpStandIn.ReceivedMail mail;
                Assert.True(server.Received.TryTake(out mail, 5000));
                Assert.Equal(new[] { "a@example.com", "b@example.com" }, mail.To);
                Assert.Contains("text/html", mail.Data);
                Assert.Contains("filename=allegato.txt", mail.Data);

                Assert.False(smtp.DirectSendMail("attendant@example.com", "", "a@example.com", "s", "b", "127.0.0.1", false, "", true, "utente", "no", server.Port));
                Assert.Equal(meltaniaSmtp.enErrorMeltaniaSmtp.ERROR_SEND, smtp.GetError());
                Assert.Contains("535", smtp.GetSendError());
            }
            var e = Assert.Throws<MeltaniaSmtpException>(() => new meltaniaSmtp { Receivers = "a@example.com", Smtp = "127.0.0.1" }.SendMail());
            Assert.Equal(meltaniaSmtp.enErrorMeltaniaSmtp.ERROR_SENDER_EMPTY, e.ErrorCode);
        }

        [Fact]
        public void SchedulerGetsOneMessagePerChangeAndNoListenerGivesFalse()
        {
            int port;
            using (var peer = new SchedulerPeer.SchedulerListener(0))
            {
                port = peer.Port;
                var scheduler = new MeltaniaSchedulerComunicator("127.0.0.1", port, "1234");
                Assert.True(scheduler.TcpInsertJob("77") && scheduler.TcpUpdateJob("77") && scheduler.TcpDeleteJob("77") && scheduler.TcpSchedulerRestart());
                Assert.True(scheduler.SendMsgScheduler((MeltaniaConstants.enStatoRowScheduler)2));
                var received = new List<string>();
                string message;
                while (received.Count < 5 && peer.Received.TryTake(out message, 5000))
                    received.Add(message);
                Assert.Equal(new[] { "[SCHEDULER_DB_NEED_REFRESH]<77|IS>", "[SCHEDULER_DB_NEED_REFRESH]<77|MS>", "[SCHEDULER_DB_NEED_REFRESH]<77|CS>",
                    "[SCHEDULER_RESTART]", "[SCHEDULER_DB_NEED_REFRESH]<1234|US|2>" }, received);
            }
            var none = new MeltaniaSchedulerComunicator("127.0.0.1", port);
            string error;
            Assert.False(none.TcpInsertJob("77"));
            Assert.False(none.TcpTestConnection(out error));
            Assert.NotEmpty(error);
        }

        [Fact]
        public void MinerProgressIsParsedAndAFailureSetsTheError()
        {
            int port;
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            var miner = new meltaniaMinerCommunicator(port);
            miner.OpenConnection();
            try
            {
                MinerSender.Sender.Send(port, "TYPE=IMPORT|STATUS=running|RCD=5|IMPORTED=10|DISCARDED=1|TOTAL=50|TIME=2026-12-18-10-30-00");
                var progress = new MinerMessage(Poll(miner));
                Assert.Equal(MinerMessage.MsgStatus.Running, progress.Status);
                Assert.Equal(new[] { "IMPORT", "5", "10", "1", "50" }, new[] { progress.Type, progress.Record, progress.NumImported, progress.NumDiscarded, progress.NumTotal });
                Assert.Equal(new DateTime(2026, 12, 18, 10, 30, 0), progress.DataOra);
                Assert.False(miner.HasErrors);

                MinerSender.Sender.Send(port, "TYPE=IMPORT|STATUS=FAILED|ERRORMSG=db locked|TIME=");
                Assert.Equal(new DateTime(2000, 1, 1), new MinerMessage(Poll(miner)).DataOra);
                Assert.True(miner.HasErrors);
                Assert.Equal("db locked", miner.LastErrorMessage);
                Assert.Equal("x=1", new MinerMessage("TYPE=IMPORT|STATUS=FAILED|ERRORMSG=x=1|TIME=").Message);
            }
            finally
            {
                miner.CloseConnection();
            }
        }

        private static string Poll(meltaniaMinerCommunicator miner)
        {
            for (int i = 0; i < 50; i++, Thread.Sleep(100))
            {
                string message = miner.getMessage(false);
                if (message.Length > 0)
                    return message;
            }
            return "";
        }

        [Fact]
        public void ServiceHostIniListsProgramsAndRecordersInTheFirstFreeSectionsWithCounters()
        {
            var services = new ServicesControl(m_dir);
            Assert.True(services.AddService("bminer.exe", "bin"));
            Assert.True(services.AddService("BRecPro.exe", "rec"));
            Assert.True(services.AddService("bminer.exe", "bin2"));
            var ini = new MeltaniaIni(Temp("BluesServiceHost.ini"));
            Assert.Equal(new[] { "Process0", "Settings", "Recorder0" }, ini.GetSections());
            Assert.Equal(m_dir + "\\bin2", ini.ReadStringValueFromIni("Process0", "WorkingDir", false));
            Assert.Equal("YES", ini.ReadStringValueFromIni("Recorder0", "Restart", false));
            Assert.Equal(2, ini.ReadIntValueFromIni("Settings", "TotalProgramCount"));
            Assert.Equal(1, ini.ReadIntValueFromIni("Settings", "RecorderCount"));
            Assert.True(services.IsMinerService() && !services.IsSchedulerService());

            Assert.True(services.DeleteService("BRecPro.exe"));
            Assert.False(services.DeleteService("BluesScheduler.exe"));
            Assert.Equal(new[] { "Process0", "Settings" }, ini.GetSections());
            Assert.Equal(0, ini.ReadIntValueFromIni("Settings", "RecorderCount"));
            Assert.Equal("YES", ini.ReadStringValueFromIni("Settings", "Aggiorna", false));
        }

        [Fact]
        public void AdminAccountWrittenForTheServiceHostIsReadBackWithItsPassword()
        {
            Assert.False(new ServicesControl(m_dir).IsAdminUserConfigured);
            new ServicesControl(m_dir).WriteUserPwdToBSH("admin", "DOMINIO", "Segreta1");
            var services = new ServicesControl(m_dir);
            Assert.True(services.IsAdminUserConfigured);
            Assert.Equal(new[] { "admin", "DOMINIO", "Segreta1" }, new[] { services.m_UserName, services.m_Domain, services.m_Password });
            Assert.NotEqual("Segreta1", new MeltaniaIni(Temp("BluesServiceHost.ini")).ReadStringValueFromIni("Settings", "Pwd", false));
        }

        [Fact]
        public void ProcessIsFoundByNameWithoutExeAndForceKilled()
        {
            string program = Temp("att014sleep");
            File.Copy("/bin/sleep", program);
            var child = new Process();
            Assert.True(MeltaniaProcess.StartExternalProcess(program, "30", ProcessWindowStyle.Hidden, ref child));
            Thread.Sleep(300);
            var services = new ServicesControl(m_dir);
            Assert.True(services.IsRunning("ATT014SLEEP.exe"));
            Assert.Equal(1, MeltaniaProcess.GetProcessCount("att014sleep"));
            Assert.True(services.ForceKill("att014sleep") || child.WaitForExit(2000));
            Assert.True(child.HasExited);
            Assert.False(MeltaniaProcess.StartExternalProcess(Temp("nessuno"), "", ProcessWindowStyle.Hidden));
        }

        [Fact]
        public void EncryptionRoundTripsTextAndBytesAndAWrongPassphraseGivesNothing()
        {
            string crypted = MeltaniaCrypt.StringEncrypt("Ciao mondo", "chiave");
            Assert.NotEqual("Ciao mondo", crypted);
            Assert.Equal("Ciao mondo", MeltaniaCrypt.StringDecrypt(crypted, "chiave"));
            Assert.Equal("", MeltaniaCrypt.StringDecrypt(crypted, "altra"));
            byte[] plain = { 1, 2, 3, 4, 5 };
            Assert.Equal(plain, MeltaniaCrypt.StringDecrypt(MeltaniaCrypt.StringEncrypt(plain, "chiave"), "chiave"));

            var bsh = new MeltaniaBluesServiceHostCrypto();
            string hex = bsh.Encrypt("Password1");
            Assert.Equal(hex.ToUpperInvariant(), hex);
            Assert.Equal("Password1", bsh.Decrypt(hex));
        }

        [Fact]
        public void SerialisedObjectsReadBackPlainOrDesAndAShorterOneReplacesTheFile()
        {
            Assert.True(MeltaniaSerializeObject.SerializeObject(new List<string> { "Mario", "Anna" }, Temp("plain.bin")));
            Assert.Equal(new[] { "Mario", "Anna" }, (List<string>)MeltaniaSerializeObject.DeserializeObject(Temp("plain.bin")));

            Assert.True(MeltaniaSerializeObject.CryptSerializeObject(new string('x', 500), Temp("des.bin"), "12345678", "abcdefgh"));
            long longLength = new FileInfo(Temp("des.bin")).Length;
            Assert.True(MeltaniaSerializeObject.CryptSerializeObject("corto", Temp("des.bin"), "12345678", "abcdefgh"));
            Assert.True(new FileInfo(Temp("des.bin")).Length < 100 && longLength > 500);
            Assert.Equal("corto", MeltaniaSerializeObject.DecryptSerializeObject(Temp("des.bin"), "12345678", "abcdefgh"));
            Assert.Null(MeltaniaSerializeObject.DecryptSerializeObject(Temp("des.bin"), "87654321", "abcdefgh"));
        }

        [Fact]
        public void ConfigAttributesAreSetOnExistingAndNewNodesAndReadBack()
        {
            File.WriteAllText(Temp("app.config"), "<configuration><appSettings><add key=\"Metodo\" value=\"javascript\" /></appSettings></configuration>");
            var config = new MeltaniaConfigRW(Temp("app.config"), "configuration/appSettings", "add", "key");
            Assert.Equal("javascript", config.GetAttributeValue("Metodo", "value"));
            Assert.True(config.SetAttributeValue("Metodo", "value", "ajax"));
            Assert.True(config.SetAttributeValue("Nuovo", "value", "42"));
            var reread = new MeltaniaConfigRW(Temp("app.config"), "configuration/appSettings", "add", "key");
            Assert.Equal("ajax", reread.GetAttributeValue("Metodo", "value"));
            Assert.Equal("42", reread.GetAttributeValue("Nuovo", "value"));
            Assert.Equal("", reread.GetAttributeValue("Manca", "value"));
        }

        [Fact]
        public void RegistryValuesStartUpEntriesAndFileAssociationAreWritten()
        {
            var hkcu = MeltaniaRegistryManager.RegistryKeyType.REGISTRY_CURRENT_USER;
            string key = @"SOFTWARE\Attendant014\" + Guid.NewGuid().ToString("N"), id = "att" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Assert.False(MeltaniaRegistryManager.WriteRegistryValue(hkcu, key, "Cartella", "/opt/attendant"));
            Assert.True(MeltaniaRegistryManager.CreateRegistryFolder(hkcu, key));
            Assert.True(MeltaniaRegistryManager.WriteRegistryValue(hkcu, key, "Cartella", "/opt/attendant"));
            string value = "";
            Assert.True(MeltaniaRegistryManager.ReadRegistryValue(hkcu, key, "Cartella", ref value));
            Assert.Equal("/opt/attendant", value);
            Assert.True(MeltaniaRegistryManager.DeleteRegistryKey(hkcu, key, "Cartella"));
            Assert.True(MeltaniaRegistryManager.ReadRegistryValue(hkcu, key, "Cartella", ref value));
            Assert.Null(value);

            MeltaniaRegistryManager.CreateRegistryFolder(hkcu, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
            Assert.True(MeltaniaStartUp.AddApplicationToCurrentUserWindowsStartUp("/opt/attendant/Attendant.exe", id));
            Assert.True(MeltaniaStartUp.IsIdApplicationInCurrentUserWindowsStartUp(id));
            Assert.True(MeltaniaStartUp.RemoveApplicationToCurrentUserWindowsStartUp(id));
            Assert.False(MeltaniaStartUp.IsIdApplicationInCurrentUserWindowsStartUp(id));

            try
            {
                // the keys are written, then shell32 (Windows only) is told of the change
                try { MeltaniaAssociateFileExtension.Associate("/opt/attendant/Attendant.exe", id, "Attendant", "", "Apri", "open"); }
                catch (DllNotFoundException) { }
                Assert.True(MeltaniaAssociateFileExtension.IsAssociated(id));
                Assert.Equal("\"/opt/attendant/Attendant.exe\" \"%1\"", Registry.ClassesRoot.OpenSubKey(id + @"File\shell\open\command").GetValue(""));
                Assert.True(MeltaniaAssociateFileExtension.SetAssociateActionName(id, "Apri con Attendant", "open"));
                Assert.Equal("Apri con Attendant", Registry.ClassesRoot.OpenSubKey(id + @"File\shell\open").GetValue(""));
                Assert.False(MeltaniaAssociateFileExtension.SetAssociateActionName("nessuna" + id, "x", "open"));
            }
            finally
            {
                Registry.ClassesRoot.DeleteSubKeyTree("." + id, false);
                Registry.ClassesRoot.DeleteSubKeyTree(id + "File", false);
            }
        }

        private class IniAuthentication : Authentication
        {
            public IniAuthentication(ILog log) : base(log) { }
            public override int ConnectToAuthorizationProvider() { return 0; }
            public override void DisconnectFromAuthorizationProvider() { }
            public override int Authenticate(string username, string password, out Dictionary<string, string> info) { info = null; return LogonOnDomain(username, "", password); }
            public override int Authenticate(Dictionary<string, string> p, out Dictionary<string, string> info) { info = null; return 0; }
            public override Dictionary<string, string> GetAuthParameters() { return null; }
            public override Dictionary<string, string> GetSysParameters() { return null; }
            public override bool CheckAuthParameters(Dictionary<string, string> p, ref string sMessage) { return true; }
            public override List<string> GetConfigurationKeys() { return null; }
            public override bool HasAlternativeUserNameKey { get { return false; } }
            public override string GetAlternativeUserNameKey { get { return ""; } }
            public override bool UserExists(string UserName) { return false; }
        }

        [Fact]
        public void AuthenticationConfigurationIsReadAndWrittenInItsMainSectionAndLogged()
        {
            var log = new MeltaniaLog();
            log.SetClassName("Authentication");
            log.SetLogFile(Temp("auth.log"));
            var auth = new IniAuthentication(log) { ConfigurationPath = m_dir, ConfigurationFileName = "auth.ini" };
            Assert.Throws<Exception>(() => auth.ReadConfigurationProperty(Authentication.CFG_AD_LOGONTYPE));
            File.WriteAllText(Temp("auth.ini"), "");
            Assert.Equal("", auth.ReadConfigurationProperty(Authentication.CFG_AD_LOGONTYPE));
            Assert.True(auth.WriteConfigurationProperty(Authentication.CFG_AD_LOGONTYPE, "2"));
            Assert.Equal("2", new MeltaniaIni(Temp("auth.ini")).ReadStringValueFromIni("main", "CFG_AD_LOGONTYPE", false));
            Assert.Equal("2", auth.ReadConfigurationProperty(Authentication.CFG_AD_LOGONTYPE));
            Assert.Contains("Authentication.ReadConfigurationProperty: called", File.ReadAllText(Temp("auth.log")));
        }

        [Fact]
        public void TimesAndContactsAreFormatted()
        {
            Assert.Equal(new DateTime(2026, 12, 18, 14, 7, 0), MeltaniaFormat.DeformattaDataOra("18/12/2026 14:07"));
            Assert.Equal(DateTime.MinValue, MeltaniaFormat.DeformattaDataOra("18/12/2026 14:07:09"));
            Assert.Equal(new TimeSpan(14, 7, 9), MeltaniaFormat.DeformattaOra("14:07:09").TimeOfDay);
            Assert.Equal("Mario (ACME)", MeltaniaFormat.FormattaContatto("Mario", "ACME"));
            Assert.Equal("Mario", MeltaniaFormat.FormattaContatto("Mario", ""));
            Assert.Equal("Mario - ACME (123)", MeltaniaFormat.FormattaNomeRegistrazione("Mario", "ACME", "123"));
        }

        [Fact]
        public void StringsComeFromAnAssemblysResourcesAndImagesFromAFolder()
        {
            var resource = new MeltaniaResource();
            Assert.True(resource.SetResource("JALRAVO.RennoTor.Resources", System.Globalization.CultureInfo.InvariantCulture, typeof(JALRAVO.RennoTor.Resources).Assembly));
            Assert.Equal("Attendant Console", resource.GetResource("LABEL_PROGRAM_NAME_GENERIC"));
            Assert.Equal("", resource.GetResource("NESSUNA"));

            using (var bitmap = new Bitmap(4, 3))
                bitmap.Save(Temp("LOGO.png"), ImageFormat.Png);
            var images = new MeltaniaResourceImg();
            images.SetImageResourceFolder(m_dir);
            Assert.Equal(new Size(4, 3), images.GetPngImage("logo").Size);
            Assert.Null(images.GetImage("nessuna.png"));
        }

        [Fact]
        public void RoundedRectangleRoundsOnlyTheChosenCorners()
        {
            using (var square = MeltaniaRoundRectangles.Create(0, 0, 100, 50, 10, MeltaniaRoundRectangles.RectangleCorners.None))
            using (var one = MeltaniaRoundRectangles.Create(0, 0, 100, 50, 10, MeltaniaRoundRectangles.RectangleCorners.TopLeft))
            using (var all = MeltaniaRoundRectangles.Create(new Rectangle(0, 0, 100, 50)))
            {
                Assert.Equal(new RectangleF(0, 0, 100, 50), all.GetBounds());
                Assert.True(square.IsVisible(2, 2) && one.IsVisible(98, 2) && one.IsVisible(98, 48));
                Assert.False(one.IsVisible(2, 2) || all.IsVisible(98, 48));
            }
        }

        [Fact]
        public void IniReadsWritesAndRemovesWithoutCaseAndAMissingFileIsEmpty()
        {
            var ini = new MeltaniaIni(Temp("nessuno.ini"));
            Assert.Empty(ini.GetSections());
            Assert.Equal("", ini.ReadStringValueFromIni("A", "k", false));
            Assert.Equal(0, ini.ReadIntValueFromIni("A", "k"));

            ini.SetPathFileIniName(Temp("a.ini"));
            File.WriteAllText(Temp("a.ini"), "; commento\n[Generale]\nAbilita = SI\n\n[Altro]\nk=v\n");
            Assert.True(ini.WriteStringValueToIni("generale", "Numero", "12", false));
            Assert.True(ini.ReadBoolValueFromIni("GENERALE", "abilita", "si"));
            Assert.False(ini.ReadBoolValueFromIni("Generale", "Numero", "si"));
            Assert.Equal(12, ini.ReadIntValueFromIni("Generale", "numero"));
            Assert.True(ini.IsEntryPresent("altro", "K") && !ini.IsEntryPresent("Altro", "manca"));

            Assert.True(ini.RemoveSectionFromIniFile("Altro"));
            Assert.Equal(new[] { "Generale" }, ini.GetSections());
            Assert.Equal(new[] { "; commento", "[Generale]", "Abilita = SI", "Numero=12", "" }, File.ReadAllLines(Temp("a.ini")));
        }

        [Fact]
        public void LogWritesFromItsLevelUpAndOverWriteStartsTheFileAgain()
        {
            File.WriteAllText(Temp("x.log"), "vecchia riga\n");
            var log = new MeltaniaLog();
            log.SetLogMode(LogType.OverWrite);
            log.SetClassName("Prova");
            log.SetLogFile(Temp("x.log"));
            log.EnableLog(true);
            log.SetLogMode(LogType.LOG_TYPE_ERROR);
            log.Log(LogType.LOG_TYPE_INFO, "F", "informazione");
            log.Log(LogType.Error, "F", "errore");
            Assert.True(log.LogException(new InvalidOperationException("eccezione")));
            string[] lines = File.ReadAllLines(Temp("x.log"));
            Assert.Equal(2, lines.Length);
            Assert.EndsWith("[ERROR] Prova.F: errore", lines[0]);
            Assert.Contains("InvalidOperationException: eccezione", lines[1]);

            log.SetLogMode(LogType.NO_LOG);
            Assert.False(log.LogException(new Exception()));
        }
    }
}
