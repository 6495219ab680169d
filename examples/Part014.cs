using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using RalnoRia;
using RalnoRia.MeltaniaProcessControl;
using Process = RalnoRia.MeltaniaProcess.MeltaniaProcess;

namespace Examples
{
    // 014: the utility library (RalnoRia). Peers on 127.0.0.1 are the stand-ins in stubs/ (see README).
    //   014 crypt <text> <passphrase> [wrong passphrase]  AES text/bytes, service-host password
    //   014 ini <file> <section> <key> [value [crypted]]  read (and write) an INI value; log lines to <file>.log
    //   014 db <connection string> <sql> [sql ...] [--csv <file>]  ODBC queries; SELECTs print their rows (and go to CSV)
    //   014 csv <file> <text> [text ...]                  export a DataSet of texts and a duration to CSV
    //   014 mail <host> <port> <from> <to;to> <subject> <html body> [attachment] [user password]
    //   014 scheduler <port> <job id> <scheduler id> <state>   insert/update/delete/restart/state messages
    //   014 miner <port> [seconds=10]                     listen for miner datagrams
    //   014 bsh <folder> <app> <relative path> [--del]    register a program for the service host
    //   014 process <name> [program args]                 process utilities (start and wait, count, find)
    //   014 kill <name>                                   force-kill the first process of that name (service-host account)
    //   014 auth <folder> <key> [value]                   authentication configuration (<folder>/auth.ini, [main])
    //   014 serialize <file> <text> [key8 iv8]            serialise a string, plain or DES
    //   014 config <file> <root> <child> <keyAttr> <key> <attr> [value]   XML config attribute
    //   014 registry <path> <name> <value>                HKCU value, start-up entry, file association
    //   014 win <user> <domain> <password>                mailslot, service control, logon (Windows only)
    //   014 format <dd/MM/yyyy HH:mm> <contact> <company> <number>
    //   014 resource <assembly> <base name> <id>          a resource string; 014 image <folder|assembly> <id> [namespace]
    //   014 round <x> <y> <w> <h> <radius>                rounded-rectangle path
    internal static class Part014
    {
        public static int Run(string[] args)
        {
            switch (args.FirstOrDefault())
            {
                case "crypt":
                    string crypted = MeltaniaCrypt.StringEncrypt(args[1], args[2]);
                    Console.WriteLine("encrypted: " + crypted);
                    Console.WriteLine("decrypted: " + MeltaniaCrypt.StringDecrypt(crypted, args.Length > 3 ? args[3] : args[2]));
                    byte[] bytes = MeltaniaCrypt.StringEncrypt(System.Text.Encoding.UTF8.GetBytes(args[1]), args[2]);
                    Console.WriteLine("bytes: " + bytes.Length + " encrypted, decrypted: " + System.Text.Encoding.UTF8.GetString(MeltaniaCrypt.StringDecrypt(bytes, args[2])));
                    var bsh = new MeltaniaBluesServiceHostCrypto();
                    Console.WriteLine("service-host password: " + bsh.Encrypt(args[1]) + " -> " + bsh.Decrypt(bsh.Encrypt(args[1])));
                    return 0;
                case "ini":
                    var log = new MeltaniaLog();
                    log.SetClassName("Part014");
                    log.SetLogFile(args[1] + ".log");
                    var ini = new MeltaniaIni(args[1]);
                    if (args.Length > 4)
                        log.Log(LogType.Log, "ini", "write " + args[3] + ": " + ini.WriteStringValueToIni(args[2], args[3], args[4], args.Length > 5));
                    string value = ini.ReadStringValueFromIni(args[2], args[3], args.Length > 5);
                    log.Log(LogType.Log, "ini", "read " + args[3] + " = " + value);
                    Console.WriteLine("[" + args[2] + "] " + args[3] + " = " + value + " (int " + ini.ReadIntValueFromIni(args[2], args[3]) + ", sections: " + string.Join(", ", ini.GetSections()) + ")");
                    return 0;
                case "db":
                    return Db(args);
                case "csv":
                    var table = new DataTable("t");
                    table.Columns.Add("Testo");
                    table.Columns.Add("Durata", typeof(DateTime));
                    foreach (string text in args.Skip(2))
                        table.Rows.Add(text, new DateTime(1899, 12, 30).AddMinutes(95));
                    var set = new DataSet();
                    set.Tables.Add(table);
                    new CsvExport().ExportToCsv(set, args[1]);
                    Console.Write(File.ReadAllText(args[1]));
                    return 0;
                case "mail":
                    var smtp = new meltaniaSmtp();
                    bool sent = smtp.DirectSendMail(args[3], "Attendant", args[4], args[5], args[6], args[1], true, args.Length > 7 ? args[7] : "",
                        args.Length > 9, args.Length > 9 ? args[8] : "", args.Length > 9 ? args[9] : "", int.Parse(args[2]));
                    Console.WriteLine(sent ? "sent" : "not sent: " + smtp.GetError() + " " + smtp.GetSendError());
                    return sent ? 0 : 1;
                case "scheduler":
                    var scheduler = new MeltaniaSchedulerComunicator("127.0.0.1", int.Parse(args[1]), args[3]);
                    string error;
                    Console.WriteLine("test connection: " + scheduler.TcpTestConnection(out error) + " " + error);
                    Console.WriteLine("insert " + scheduler.TcpInsertJob(args[2]) + ", update " + scheduler.TcpUpdateJob(args[2]) + ", delete " + scheduler.TcpDeleteJob(args[2])
                        + ", restart " + scheduler.TcpSchedulerRestart() + ", state " + scheduler.SendMsgScheduler((MeltaniaConstants.enStatoRowScheduler)int.Parse(args[4]))
                        + ", scheduler running: " + MeltaniaSchedulerComunicator.IsSchedulerRunning());
                    return 0;
                case "miner":
                    var miner = new meltaniaMinerCommunicator(int.Parse(args[1]));
                    miner.OpenConnection();
                    Console.WriteLine("listening on 127.0.0.1:" + args[1]);
                    for (DateTime end = DateTime.Now.AddSeconds(args.Length > 2 ? int.Parse(args[2]) : 10); DateTime.Now < end; Thread.Sleep(200))
                    {
                        string message = miner.getMessage(false);
                        if (message.Length == 0)
                            continue;
                        var parsed = new MinerMessage(message);
                        Console.WriteLine("{0} {1} record {2}: {3}/{4} imported, {5} discarded, at {6:yyyy-MM-dd HH:mm:ss} {7}", parsed.Type, parsed.Status, parsed.Record,
                            parsed.NumImported, parsed.NumTotal, parsed.NumDiscarded, parsed.DataOra, parsed.Message);
                    }
                    Console.WriteLine("errors: " + miner.HasErrors + " " + miner.LastErrorMessage);
                    miner.CloseConnection();
                    return 0;
                case "bsh":
                    var services = new ServicesControl(args[1]);
                    bool done = args.Contains("--del") ? services.DeleteService(args[2]) : services.AddService(args[2], args[3]);
                    Console.WriteLine((args.Contains("--del") ? "delete: " : "add: ") + done + ", is service: " + services.IsService(args[2]) + ", recorder service: " + services.IsRecorderService()
                        + ", running: " + services.IsRunning(args[2]) + ", admin user: " + services.IsAdminUserConfigured);
                    Console.Write(File.ReadAllText(Path.Combine(args[1], "BluesServiceHost.ini")));
                    return 0;
                case "process":
                    if (args.Length > 2)
                        Console.WriteLine("start and wait " + args[2] + ": " + Process.StartExternalProcessAndWait(args[2], string.Join(" ", args.Skip(3)), System.Diagnostics.ProcessWindowStyle.Hidden));
                    Process.SetProcessToAnalyze(args[1]);
                    Console.WriteLine(args[1] + ": exists " + Process.ProcessExists() + ", count " + Process.GetProcessCount() + ", first id " + (Process.FindProcess()?.Id.ToString() ?? "-"));
                    return 0;
                case "kill":
                    Console.WriteLine("killed: " + new ServicesControl(Path.GetTempPath()).ForceKill(args[1]));
                    return 0;
                case "auth":
                    var auth = new IniAuthentication { ConfigurationPath = args[1], ConfigurationFileName = "auth.ini" };
                    auth.EnableLog(new MeltaniaLog());
                    try
                    {
                        if (args.Length > 3)
                            Console.WriteLine("written: " + auth.WriteConfigurationProperty(args[2], args[3]));
                        Console.WriteLine(args[2] + " = " + auth.ReadConfigurationProperty(args[2]));
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                        return 1;
                    }
                    return 0;
                case "serialize":
                    bool des = args.Length > 4;
                    bool written = des ? MeltaniaSerializeObject.CryptSerializeObject(args[2], args[1], args[3], args[4]) : MeltaniaSerializeObject.SerializeObject(args[2], args[1]);
                    object back = des ? MeltaniaSerializeObject.DecryptSerializeObject(args[1], args[3], args[4]) : MeltaniaSerializeObject.DeserializeObject(args[1]);
                    Console.WriteLine("written " + written + " (" + new FileInfo(args[1]).Length + " bytes), read back: " + back);
                    return 0;
                case "config":
                    var config = new MeltaniaConfigRW(args[1], args[2], args[3], args[4]);
                    if (args.Length > 7)
                        Console.WriteLine("set: " + config.SetAttributeValue(args[5], args[6], args[7]));
                    Console.WriteLine(args[6] + " = " + config.GetAttributeValue(args[5], args[6]));
                    return 0;
                case "registry":
                    return Registry(args);
                case "win":
                    var slot = new MeltaniaMailSlot();
                    slot.OnMailSlotError += e => Console.WriteLine("mailslot error: " + e);
                    Console.WriteLine("mailslot read channel: " + slot.CreateMailSlotReadChannel("*"));
                    var control = new ServicesControl(Path.GetTempPath());
                    Console.WriteLine("start service host: " + control.StartBshService());
                    string outMessage = "";
                    Console.WriteLine("admin password: " + control.CheckAminPwd(args[1], args[2], args[3], ref outMessage) + " " + outMessage);
                    return 0;
                case "format":
                    Console.WriteLine(MeltaniaFormat.DeformattaDataOra(args[1]).ToString("yyyy-MM-dd HH:mm") + " | " + MeltaniaFormat.FormattaContatto(args[2], args[3])
                        + " | " + MeltaniaFormat.FormattaNomeRegistrazione(args[2], args[3], args[4]));
                    return 0;
                case "resource":
                    var resource = new MeltaniaResource();
                    resource.SetResource(args[2], CultureInfo.InvariantCulture, Assembly.LoadFrom(args[1]));
                    Console.WriteLine(args[3] + " = " + resource.GetResource(args[3]));
                    return 0;
                case "image":
                    var images = new MeltaniaResourceImg();
                    if (Directory.Exists(args[1]))
                        images.SetImageResourceFolder(args[1]);
                    else
                        images.SetImageResource(args[1]);
                    images.SetImageNameSpace(args.Length > 3 ? args[3] : "");
                    Image image = images.GetImage(args[2]);
                    Console.WriteLine(image == null ? "not found" : args[2] + ": " + image.Width + "x" + image.Height);
                    return image == null ? 1 : 0;
                case "round":
                    int[] n = args.Skip(1).Select(int.Parse).ToArray();
                    using (var path = MeltaniaRoundRectangles.Create(n[0], n[1], n[2], n[3], n[4], MeltaniaRoundRectangles.RectangleCorners.TopLeft | MeltaniaRoundRectangles.RectangleCorners.BottomRight))
                        Console.WriteLine("points " + path.PointCount + ", bounds " + path.GetBounds());
                    return 0;
            }
            Console.WriteLine("usage: 014 crypt|ini|db|csv|mail|scheduler|miner|bsh|process|kill|auth|serialize|config|registry|win|format|resource|image|round ... (see examples/Part014.cs)");
            return 1;
        }

        private static int Db(string[] args)
        {
            var db = new MeltaniaDBAccess(new MeltaniaLog());
            if (!db.ConnectToDB(args[1]))
            {
                Console.WriteLine("not connected: " + db.LastError.Split('\n')[0]);
                return 1;
            }
            int csv = Array.IndexOf(args, "--csv");
            foreach (string sql in args.Skip(2).Take((csv < 0 ? args.Length : csv) - 2))
            {
                if (!sql.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase))
                {
                    Console.WriteLine(db.ExecuteUpdate(sql) + " rows: " + sql);
                    continue;
                }
                DataSet set = db.ExecuteDataSet(sql);
                if (set == null || !db.Execute(sql))
                {
                    Console.WriteLine("error: " + db.LastError.Split('\n')[0]);
                    continue;
                }
                string[] columns = set.Tables[0].Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
                Console.WriteLine(string.Join(" | ", columns));
                while (db.NextRecord())
                    Console.WriteLine(string.Join(" | ", columns.Select(c => { string v = ""; db.ReadFiled(c, ref v); return v; })));
                if (csv > 0)
                    new CsvExport().ExportToCsv(set, args[csv + 1]);
            }
            db.CloseDB();
            return 0;
        }

        private static int Registry(string[] args)
        {
            var hkcu = MeltaniaRegistryManager.RegistryKeyType.REGISTRY_CURRENT_USER;
            Console.WriteLine("create " + MeltaniaRegistryManager.CreateRegistryFolder(hkcu, args[1]) + ", write " + MeltaniaRegistryManager.WriteRegistryValue(hkcu, args[1], args[2], args[3]));
            string value = "";
            MeltaniaRegistryManager.ReadRegistryValue(hkcu, args[1], args[2], ref value);
            Console.WriteLine(args[2] + " = " + value);
            MeltaniaRegistryManager.CreateRegistryFolder(hkcu, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
            Console.WriteLine("start-up: add " + MeltaniaStartUp.AddApplicationToCurrentUserWindowsStartUp(args[3], args[2]) + ", present " + MeltaniaStartUp.IsIdApplicationInCurrentUserWindowsStartUp(args[2])
                + ", remove " + MeltaniaStartUp.RemoveApplicationToCurrentUserWindowsStartUp(args[2]));
            try
            {
                MeltaniaAssociateFileExtension.Associate(args[3], args[2], "Attendant file", args[3] + ",0", "Apri", "open");
            }
            catch (Exception e)
            {
                Console.WriteLine("associate: keys written, then " + e.GetType().Name + " (shell32 is Windows only)");
            }
            Console.WriteLine("associated: " + MeltaniaAssociateFileExtension.IsAssociated(args[2]) + ", action name: " + MeltaniaAssociateFileExtension.SetAssociateActionName(args[2], "Apri con Attendant", "open"));
            return 0;
        }

        // the configuration part of an authentication provider (the providers themselves are loaded by the program that uses them)
        private class IniAuthentication : Authentication
        {
            public override int ConnectToAuthorizationProvider() { return 0; }
            public override void DisconnectFromAuthorizationProvider() { }
            public override int Authenticate(string username, string password, out Dictionary<string, string> info) { info = null; return LogonOnDomain(username, "", password); }
            public override int Authenticate(Dictionary<string, string> p, out Dictionary<string, string> info) { info = null; return 0; }
            public override Dictionary<string, string> GetAuthParameters() { return null; }
            public override Dictionary<string, string> GetSysParameters() { return null; }
            public override bool CheckAuthParameters(Dictionary<string, string> p, ref string message) { return true; }
            public override List<string> GetConfigurationKeys() { return null; }
            public override bool HasAlternativeUserNameKey { get { return false; } }
            public override string GetAlternativeUserNameKey { get { return ""; } }
            public override bool UserExists(string userName) { return false; }
        }
    }
}
