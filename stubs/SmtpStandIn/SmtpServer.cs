// Stand-in for an SMTP mail server (the one 014's meltaniaSmtp sends to; no mail server can be had here).
// Listens on 127.0.0.1 and speaks enough SMTP for a client to deliver: EHLO/HELO, AUTH LOGIN/PLAIN (only when
// an account is given, then required), MAIL FROM, RCPT TO, DATA, RSET, NOOP, QUIT. It keeps each message it
// receives (sender, receivers, raw text) in Received and, when a folder is given, as a .eml file there.
// Run: SmtpStandIn.exe [port=2525] [folder] [user password]   (prints each message it receives)
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpStandIn
{
    public class ReceivedMail
    {
        public string From;
        public List<string> To = new List<string>();
        public string Data;
    }

    public class SmtpServer : IDisposable
    {
        private readonly TcpListener m_listener;
        private readonly string m_folder, m_user, m_password;
        private int m_count;

        public int Port { get; private set; }
        public BlockingCollection<ReceivedMail> Received { get; } = new BlockingCollection<ReceivedMail>();

        public SmtpServer(int port, string folder = null, string user = null, string password = null)
        {
            m_folder = folder;
            m_user = user;
            m_password = password;
            m_listener = new TcpListener(IPAddress.Loopback, port);
            m_listener.Start();
            Port = ((IPEndPoint)m_listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            m_listener.Stop();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = m_listener.AcceptTcpClient();
                    new Thread(() => Session(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        private void Session(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.UTF8);
                var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                bool authRequired = m_user != null, authenticated = false;
                ReceivedMail mail = null;
                writer.WriteLine("220 localhost SMTP stand-in");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    string command = words.Length > 0 ? words[0].ToUpperInvariant() : "";
                    if (command == "EHLO")
                    {
                        writer.WriteLine("250-localhost");
                        if (authRequired)
                            writer.WriteLine("250-AUTH LOGIN PLAIN");
                        writer.WriteLine("250 OK");
                    }
                    else if (command == "HELO" || command == "NOOP")
                        writer.WriteLine("250 OK");
                    else if (command == "AUTH" && authRequired && words.Length > 1)
                    {
                        string user, password;
                        if (words[1].ToUpperInvariant() == "PLAIN")
                        {
                            string[] parts = Decode(words.Length > 2 ? words[2] : Ask(writer, reader, "")).Split('\0');
                            user = parts.Length > 2 ? parts[1] : "";
                            password = parts.Length > 2 ? parts[2] : "";
                        }
                        else
                        {
                            user = Decode(words.Length > 2 ? words[2] : Ask(writer, reader, "VXNlcm5hbWU6"));
                            password = Decode(Ask(writer, reader, "UGFzc3dvcmQ6"));
                        }
                        authenticated = user == m_user && password == m_password;
                        writer.WriteLine(authenticated ? "235 Authentication successful" : "535 Authentication failed");
                    }
                    else if (command == "MAIL")
                    {
                        if (authRequired && !authenticated)
                        {
                            writer.WriteLine("530 Authentication required");
                            continue;
                        }
                        mail = new ReceivedMail { From = Address(line) };
                        writer.WriteLine("250 OK");
                    }
                    else if (command == "RCPT" && mail != null)
                    {
                        mail.To.Add(Address(line));
                        writer.WriteLine("250 OK");
                    }
                    else if (command == "DATA" && mail != null && mail.To.Count > 0)
                    {
                        writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        var data = new StringBuilder();
                        while ((line = reader.ReadLine()) != null && line != ".")
                            data.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
                        mail.Data = data.ToString();
                        Store(mail);
                        mail = null;
                        writer.WriteLine("250 OK queued");
                    }
                    else if (command == "RSET")
                    {
                        mail = null;
                        writer.WriteLine("250 OK");
                    }
                    else if (command == "QUIT")
                    {
                        writer.WriteLine("221 Bye");
                        break;
                    }
                    else
                        writer.WriteLine("503 Bad sequence of commands");
                }
            }
        }

        private static string Ask(StreamWriter writer, StreamReader reader, string prompt)
        {
            writer.WriteLine("334 " + prompt);
            return reader.ReadLine() ?? "";
        }

        private static string Decode(string base64)
        {
            try { return Encoding.UTF8.GetString(Convert.FromBase64String(base64.Trim())); }
            catch (FormatException) { return ""; }
        }

        // "MAIL FROM:<a@b> SIZE=1" -> a@b
        private static string Address(string line)
        {
            int start = line.IndexOf('<'), end = line.IndexOf('>');
            return start >= 0 && end > start ? line.Substring(start + 1, end - start - 1) : line.Substring(line.IndexOf(':') + 1).Trim();
        }

        private void Store(ReceivedMail mail)
        {
            if (m_folder != null)
                File.WriteAllText(Path.Combine(m_folder, string.Format("mail{0}.eml", Interlocked.Increment(ref m_count))), mail.Data);
            Received.Add(mail);
        }

        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 2525;
            string folder = args.Length > 1 ? args[1] : null;
            if (folder != null)
                Directory.CreateDirectory(folder);
            using (var server = new SmtpServer(port, folder, args.Length > 3 ? args[2] : null, args.Length > 3 ? args[3] : null))
            {
                Console.WriteLine("SMTP stand-in on 127.0.0.1:{0}", server.Port);
                foreach (ReceivedMail mail in server.Received.GetConsumingEnumerable())
                    Console.WriteLine("mail from {0} to {1}, {2} bytes", mail.From, string.Join(", ", mail.To), mail.Data.Length);
            }
            return 0;
        }
    }
}
