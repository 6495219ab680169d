// Stand-in for an SMS provider's HTTP gateway (the real gateways are servers that can't be had here).
// Listens on 127.0.0.1 and takes the requests the providers file describes (see examples/SmsProviders.xml):
// GET  .../send?user=&pass=&from=&to=&text=    and  GET .../credit?user=&pass=
// POST form with the same fields and action=send|credit.
// The password may come plain or as the MD5 hex of the account's password. Answers, one line of text:
//   OK <message id>       the message is accepted (each message costs 1 credit)
//   CREDIT: <amount>      the credit left
//   ERR 401 authentication failed | ERR 400 missing parameter | ERR 402 no credit | ERR 404 unknown command
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;

namespace SmsGateway
{
    public class Gateway : IDisposable
    {
        /// <summary>One accepted message.</summary>
        public class Sms
        {
            public int Id;
            public string From, To, Text;
        }

        private readonly string _user, _password;
        private readonly HttpListener _listener = new HttpListener();
        private int _lastId;

        public Gateway(string user, string password, decimal credit)
        {
            _user = user;
            _password = password;
            Credit = credit;
        }

        public decimal Credit { get; private set; }
        public List<Sms> Messages { get; } = new List<Sms>();
        /// <summary>host:port the gateway listens on, once started.</summary>
        public string Address { get; private set; }

        /// <summary>Starts listening on 127.0.0.1 (port 0: a free one) and serves requests on a background thread.</summary>
        public Gateway Start(int port = 0)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Address = "127.0.0.1:" + port;
            _listener.Prefixes.Add("http://" + Address + "/");
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            return this;
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }
                string answer = Answer(context.Request);
                byte[] body = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "text/plain; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private string Answer(HttpListenerRequest request)
        {
            NameValueCollection fields = request.QueryString;
            if (request.HttpMethod == "POST")
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    fields = HttpUtility.ParseQueryString(reader.ReadToEnd(), Encoding.UTF8);
            string command = fields["action"] ?? request.Url.AbsolutePath.Split('/').Last();

            lock (Messages)
            {
                if (fields["user"] != _user || !PasswordMatches(fields["pass"]))
                    return "ERR 401 authentication failed";
                if (command == "credit")
                    return "CREDIT: " + Credit.ToString("0.00", CultureInfo.InvariantCulture);
                if (command != "send")
                    return "ERR 404 unknown command";
                if (string.IsNullOrEmpty(fields["to"]) || string.IsNullOrEmpty(fields["text"]))
                    return "ERR 400 missing parameter";
                if (Credit < 1)
                    return "ERR 402 no credit";
                Credit -= 1;
                Messages.Add(new Sms { Id = ++_lastId, From = fields["from"], To = fields["to"], Text = fields["text"] });
                Console.WriteLine("gateway: message " + _lastId + " from " + fields["from"] + " to " + fields["to"] + ": " + fields["text"]);
                return "OK " + _lastId;
            }
        }

        private bool PasswordMatches(string pass)
        {
            if (pass == null)
                return false;
            if (pass == _password)
                return true;
            using (var md5 = MD5.Create())
            {
                string hash = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(_password))).Replace("-", "");
                return string.Equals(pass, hash, StringComparison.OrdinalIgnoreCase);
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }

        /// <summary>SmsGateway.exe [port] [user] [password] [credit]: serves until stdin closes or Enter is pressed.</summary>
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 0;
            string user = args.Length > 1 ? args[1] : "demo";
            string password = args.Length > 2 ? args[2] : "secret";
            decimal credit = args.Length > 3 ? decimal.Parse(args[3], CultureInfo.InvariantCulture) : 100;
            using (var gateway = new Gateway(user, password, credit).Start(port))
            {
                Console.WriteLine("SMS gateway stand-in on http://" + gateway.Address + "/ (user " + user + ")");
                if (Console.ReadLine() == null)
                    Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
