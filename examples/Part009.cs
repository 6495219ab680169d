using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using ElvoNo;
using ElvoNo.Globalization;
using ElvoNo.Http.Client;
using ElvoNo.Http.UrlQueryString.ParameterValueParser;
using ElvoNo.IO;
using ElvoNo.Logging;
using ElvoNo.Telephony;
using ElvoNo.Web.Administration;

namespace Examples
{
    // 009: the framework's jobs, each on the command line's input:
    //   channel <message>...             send messages over TCP to a local echo peer, then the peer hangs up
    //   rest <user> <password> <name> <number>   POST a contact as JSON and XML to a local HTTP server (it accepts user:secret)
    //   query string|date|enum <value>   parse a URL query value (enum: a DayOfWeek)
    //   log <file> <message>...          log through log4net with SvRollingAppender (rolls at 1 KB)
    //   run [--timeout <s>] <program> [args...]
    //   phone <+number or country code>  telephony facts;  country <ISO code>
    //   iis <applicationHost.config> <application path>;  version <a> <b>
    public static class Part009
    {
        public class Contact
        {
            public string Name { get; set; }
            public string Number { get; set; }
        }

        public static int Run(string[] args)
        {
            try
            {
                return RunJob(args);
            }
            catch (Exception e) when (e is ArgumentException || e is TimeoutException || e is WebException || e is FormatException)
            {
                Console.WriteLine(e.GetType().Name + ": " + e.Message);
                return 2;
            }
        }

        private static int RunJob(string[] args)
        {
            var factory = new Log4NetLoggerFactory();
            switch (args.FirstOrDefault())
            {
                case "channel": return Channel(factory, args.Skip(1).ToArray());
                case "rest": return Rest(factory.GetLogger(), args[1], args[2], new Contact { Name = args[3], Number = args[4] });
                case "query": return Query(args[1], args[2]);
                case "log": return Log(factory, args[1], args.Skip(2).ToArray());
                case "run":
                    var timeout = args[1] == "--timeout" ? TimeSpan.FromSeconds(double.Parse(args[2])) : (TimeSpan?)null;
                    var command = args.Skip(timeout.HasValue ? 3 : 1).ToArray();
                    var result = new ProcessRunner(factory).Run(new ProcessRunConfiguration { ExecutableName = command[0], Arguments = command.Skip(1), Timeout = timeout });
                    Console.Write("exit code " + result.ExitCode + "\nout: " + result.Out + "err: " + result.Error);
                    return 0;
                case "phone":
                    var oracle = new PhoneNumberOracle();
                    var code = args[1].StartsWith("+") && args[1].Length > 4 ? oracle.GetCountryCodeFromE164Number(args[1]) : args[1];
                    Console.WriteLine("country code " + code + ", valid " + oracle.IsCountryCodeValid(code)
                                      + ", international access codes: " + string.Join(" ", oracle.GetInternationalAccessCodesForCountryCode(code)));
                    return 0;
                case "country":
                    var country = new CountryRegistry().GetCountry(args[1]);
                    Console.WriteLine(country.Code + " " + country.Name + " (" + country.MainLanguage + ")");
                    return 0;
                case "iis":
                    Environment.SetEnvironmentVariable("IIS_APPLICATIONHOST_CONFIG", args[1]);
                    var application = new SiteApplication(args[2], factory.GetLogger());
                    Console.WriteLine("roots: " + string.Join(" ", application.UriRoots) + "\npreferred: " + application.PreferredUriRoot
                                      + "\ncertificates: " + string.Join(" ", application.Certificates.Select(c => c.Subject)));
                    return 0;
                case "version":
                    Console.WriteLine(IasVersion.BuildFromString(args[1]).CompareTo(IasVersion.BuildFromString(args[2])));
                    return 0;
            }
            Console.WriteLine("usage: 009 channel|rest|query|log|run|phone|country|iis|version ...");
            return 1;
        }

        private static int Channel(ILoggerFactory factory, string[] messages)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var peer = new Thread(() =>
            {
                // The echo peer sends back what it reads (the framed messages), until it has all, then hangs up.
                using (var socket = listener.AcceptTcpClient())
                {
                    var stream = socket.GetStream();
                    var expected = messages.Sum(m => Encoding.UTF8.GetByteCount("h-ContentLength: " + Encoding.UTF8.GetByteCount(m) + "\r\n\r\n" + m));
                    var buffer = new byte[4096];
                    for (int read, total = 0; total < expected && (read = stream.Read(buffer, 0, buffer.Length)) > 0; total += read)
                        stream.Write(buffer, 0, read);
                }
            });
            peer.Start();

            var closed = new ManualResetEvent(false);
            using (var client = new TcpClient())
            {
                client.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
                using (var channel = new BinaryMessageChannelFactory(factory).Create(new StreamWrapper(client.GetStream())))
                {
                    channel.MessageReceived += (s, e) => Console.WriteLine("received " + e.Message.Length + " bytes: " + Encoding.UTF8.GetString(e.Message));
                    channel.ConnectionClosed += (s, e) => { Console.WriteLine("connection closed: " + e.Reason); closed.Set(); };
                    channel.Initialize();
                    foreach (var message in messages)
                        channel.EnqueueMessage(Encoding.UTF8.GetBytes(message));
                    closed.WaitOne(TimeSpan.FromSeconds(10));
                }
            }
            listener.Stop();
            return 0;
        }

        private class JsonContactClient : JsonWebServiceClient
        {
            public JsonContactClient(ILogger logger, Uri root) : base(logger, root) { }
            protected override string ServicePath => "api/json/";

            public WebServiceResponse<Contact> Post(Contact contact)
            {
                var request = CreateRequest("contacts");
                request.Method = POST;
                WriteRequestBody(request, contact);
                return CreateResponse<Contact>((HttpWebResponse)request.GetResponse());
            }
        }

        private class XmlContactClient : XmlWebServiceClient
        {
            public XmlContactClient(ILogger logger, Uri root) : base(logger, root) { }
            protected override string ServicePath => "api/xml/";

            public WebServiceResponse<Contact> Post(Contact contact)
            {
                var request = CreateRequest("contacts");
                request.Method = POST;
                WriteRequestBody(request, contact);
                return CreateResponse<Contact>((HttpWebResponse)request.GetResponse());
            }
        }

        private static int Rest(ILogger logger, string user, string password, Contact contact)
        {
            var root = new Uri("http://127.0.0.1:" + FreePort() + "/");
            using (var server = new HttpListener())
            {
                server.Prefixes.Add(root.ToString());
                server.Start();
                new Thread(() =>
                {
                    // Echoes the body with its content type to "user:secret", answers 401 to anyone else, until it is closed.
                    try
                    {
                        while (true)
                        {
                            var context = server.GetContext();
                            var authorization = context.Request.Headers["Authorization"];
                            Console.WriteLine("server: " + context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + ", " + context.Request.ContentType + ", " + authorization);
                            if (authorization == "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("user:secret")))
                            {
                                context.Response.ContentType = context.Request.ContentType;
                                context.Request.InputStream.CopyTo(context.Response.OutputStream);
                            }
                            else
                                context.Response.StatusCode = 401;
                            context.Response.Close();
                        }
                    }
                    catch (HttpListenerException)
                    {
                    }
                }) { IsBackground = true }.Start();

                foreach (var response in new[]
                             {
                                 new JsonContactClient(logger, root) { Username = user, Password = password }.Post(contact),
                                 new XmlContactClient(logger, root) { Username = user, Password = password }.Post(contact)
                             })
                    Console.WriteLine("client: " + (int)response.StatusCode + " " + response.ContentType + ": " + response.Body.Name + " " + response.Body.Number);
            }
            return 0;
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static int Query(string kind, string value)
        {
            var parser = new RhsColonQueryParameterValueParser();
            if (kind == "string")
            {
                var filter = parser.ParseAsStringFilter(value);
                Console.WriteLine(filter.Operator + " '" + filter.Value + "'");
            }
            else if (kind == "date")
                foreach (var filter in parser.ParseAsDateTimeOffsetFilter(value))
                    Console.WriteLine(filter.Operator + " " + filter.Value.ToString("o"));
            else
            {
                var filter = parser.ParseAsEnumFilter<DayOfWeek>(value);
                Console.WriteLine(filter.Operator + " " + filter.Value);
            }
            return 0;
        }

        private static int Log(ILoggerFactory factory, string file, string[] messages)
        {
            file = Path.GetFullPath(file);
            var config = new XmlDocument();
            config.LoadXml(
                "<log4net><appender name='file' type='ElvoNo.Logging.SvRollingAppender, ElvoNo'>" +
                "<file value='" + System.Security.SecurityElement.Escape(file) + "'/><appendToFile value='true'/><rollingStyle value='Size'/>" +
                "<maximumFileSize value='1KB'/><maxSizeRollBackups value='2'/><staticLogFileName value='true'/>" +
                "<layout type='log4net.Layout.PatternLayout'><conversionPattern value='%date %-5level %message%newline'/></layout>" +
                "</appender><root><level value='ALL'/><appender-ref ref='file'/></root></log4net>");
            log4net.Config.XmlConfigurator.Configure(config.DocumentElement);

            var logger = factory.GetLogger();
            foreach (var message in messages)
            {
                logger.Info(message);
                logger.Debug(log => log.Header("Structured").KeyValue("Message", message).KeyValue("Length", message.Length).OptionalKeyValue("Absent", null));
            }
            logger.Error("An error", new InvalidOperationException("example"));
            log4net.LogManager.Shutdown();

            foreach (var path in Directory.GetFiles(Path.GetDirectoryName(file), Path.GetFileName(file) + "*").OrderBy(p => p))
                Console.WriteLine(path + ": " + new FileInfo(path).Length + " bytes");
            Console.Write(File.ReadAllText(file));
            return 0;
        }
    }
}
