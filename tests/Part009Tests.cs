using System;
using System.Collections.Generic;
using System.Diagnostics;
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
using ElvoNo.Http.UrlQueryString.ParameterValueParser.Filters;
using ElvoNo.IO;
using ElvoNo.Logging;
using ElvoNo.Telephony;
using ElvoNo.Web.Administration;
using Xunit;

namespace Tests
{
    public class Part009Tests
    {
        private static readonly ILoggerFactory Factory = new Log4NetLoggerFactory();

        // A peer on 127.0.0.1 that runs `serve` on the accepted connection, then hangs up.
        private static IBinaryMessageChannel ConnectToPeer(Action<NetworkStream> serve, List<byte[]> received, List<ConnectionClosedReason> closed, ManualResetEvent closedEvent)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            new Thread(() =>
            {
                using (var socket = listener.AcceptTcpClient())
                    serve(socket.GetStream());
                listener.Stop();
            }) { IsBackground = true }.Start();
            var client = new TcpClient();
            client.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
            var channel = new BinaryMessageChannelFactory(Factory).Create(new StreamWrapper(client.GetStream()));
            channel.MessageReceived += (s, e) => { lock (received) received.Add(e.Message); };
            channel.ConnectionClosed += (s, e) => { lock (closed) closed.Add(e.Reason); closedEvent.Set(); };
            return channel;
        }

        [Fact]
        public void ChannelExchangesFramedMessagesWithAnEchoPeerAndReportsItsHangUpOnce()
        {
            var messages = new[] { Encoding.UTF8.GetBytes("hello"), Encoding.UTF8.GetBytes("two\r\nlines"), Enumerable.Range(0, 100000).Select(i => (byte)i).ToArray() };
            var expected = messages.Sum(m => ("h-ContentLength: " + m.Length + "\r\n\r\n").Length + m.Length);
            var received = new List<byte[]>();
            var closed = new List<ConnectionClosedReason>();
            var closedEvent = new ManualResetEvent(false);
            using (var channel = ConnectToPeer(stream =>
                   {
                       var buffer = new byte[4096];
                       for (int read, total = 0; total < expected && (read = stream.Read(buffer, 0, buffer.Length)) > 0; total += read)
                           stream.Write(buffer, 0, read);
                   }, received, closed, closedEvent))
            {
                Assert.Throws<InvalidOperationException>(() => channel.EnqueueMessage(messages[0]));
                channel.Initialize();
                Assert.Throws<ArgumentNullException>(() => channel.EnqueueMessage(null));
                Assert.Throws<ArgumentException>(() => channel.EnqueueMessage(new byte[0]));
                foreach (var message in messages)
                    channel.EnqueueMessage(message);

                Assert.True(closedEvent.WaitOne(TimeSpan.FromSeconds(10)));
                Thread.Sleep(300);
                Assert.Equal(messages, received);
                lock (closed) Assert.Equal("ConnectionLost", string.Join(",", closed));
            }
        }

        [Fact]
        public void ChannelClosesAsUnknownOnAMalformedHeader()
        {
            var received = new List<byte[]>();
            var closed = new List<ConnectionClosedReason>();
            var closedEvent = new ManualResetEvent(false);
            using (var channel = ConnectToPeer(stream =>
                   {
                       var bytes = Encoding.UTF8.GetBytes("Content-Type: text\r\n\r\nxx");
                       stream.Write(bytes, 0, bytes.Length);
                       Thread.Sleep(1000);
                   }, received, closed, closedEvent))
            {
                channel.Initialize();
                Assert.True(closedEvent.WaitOne(TimeSpan.FromSeconds(10)));
                Thread.Sleep(1500);
                Assert.Empty(received);
                lock (closed) Assert.Equal("Unknown", string.Join(",", closed));
            }
        }

        public class Contact
        {
            public string Name { get; set; }
            public string Number { get; set; }
        }

        private class JsonContactClient : JsonWebServiceClient
        {
            public JsonContactClient(Uri root) : base(Factory.GetLogger(), root) { }
            protected override string ServicePath => "api/";

            public IWebServiceResponse<Contact> Post(Contact contact)
            {
                var request = CreateRequest("contacts");
                request.Method = POST;
                WriteRequestBody(request, contact);
                return CreateResponse<Contact>((HttpWebResponse)request.GetResponse());
            }
        }

        private class XmlContactClient : XmlWebServiceClient
        {
            public XmlContactClient(Uri root) : base(Factory.GetLogger(), root) { }
            protected override string ServicePath => "api/";

            public IWebServiceResponse<Contact> Post(Contact contact)
            {
                var request = CreateRequest("contacts");
                request.Method = POST;
                WriteRequestBody(request, contact);
                return CreateResponse<Contact>((HttpWebResponse)request.GetResponse());
            }
        }

        [Fact]
        public void RestClientsPostJsonAndXmlWithBasicAuthenticationAndReadTheAnswer()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var root = new Uri("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/");
            listener.Stop();
            var seen = new List<string>();
            using (var server = new HttpListener())
            {
                server.Prefixes.Add(root.ToString());
                server.Start();
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            var context = server.GetContext();
                            var authorization = context.Request.Headers["Authorization"];
                            lock (seen) seen.Add(context.Request.Url.AbsolutePath + " " + context.Request.ContentType + " " + authorization);
                            context.Response.StatusCode = authorization == "Basic dXNlcjpzZWNyZXQ=" ? 200 : 401;
                            context.Response.ContentType = context.Request.ContentType;
                            context.Request.InputStream.CopyTo(context.Response.OutputStream);
                            context.Response.Close();
                        }
                    }
                    catch (HttpListenerException)
                    {
                    }
                }) { IsBackground = true }.Start();

                var contact = new Contact { Name = "Anna", Number = "+390212345" };
                var json = new JsonContactClient(root) { Username = "user", Password = "secret" }.Post(contact);
                var xml = new XmlContactClient(root) { Username = "user", Password = "secret" }.Post(contact);
                var refused = Assert.Throws<WebException>(() => new JsonContactClient(root) { Username = "user", Password = "wrong" }.Post(contact));

                Assert.Equal(HttpStatusCode.OK, json.StatusCode);
                Assert.Equal("application/json", json.ContentType.MediaType);
                Assert.Equal(new[] { "Anna", "+390212345" }, new[] { json.Body.Name, json.Body.Number });
                Assert.Equal(new[] { "Anna", "+390212345", "text/xml" }, new[] { xml.Body.Name, xml.Body.Number, xml.ContentType.MediaType });
                Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)refused.Response).StatusCode);
                Assert.Equal("/api/contacts application/json Basic dXNlcjpzZWNyZXQ=", seen[0]);
            }
        }

        private enum Kind { Phone, Mail }

        [Fact]
        public void QueryValuesParseIntoTypedFilters()
        {
            var parser = new RhsColonQueryParameterValueParser();
            var contains = parser.ParseAsStringFilter("contains:a\\;b\\\\c");
            Assert.Equal(StringFilter.Operators.Contains, contains.Operator);
            Assert.Equal("a;b\\c", contains.Value);
            Assert.Equal("x:y", parser.ParseAsStringFilter("EQUALS:x:y").Value);
            Assert.Equal("plain", parser.ParseAsStringFilter("plain").Value);

            Assert.Equal(DateTimeOffsetFilter.Operators.Before, parser.ParseAsDateTimeOffsetFilter("before:2024-01-01T00:00:00Z").Single().Operator);
            var between = parser.ParseAsDateTimeOffsetFilter("between:2024-01-01T00:00:00+01:00;2024-02-01T00:00:00Z").ToList();
            Assert.Equal("OnOrAfter,Before", string.Join(",", between.Select(f => f.Operator)));
            Assert.Equal(new DateTimeOffset(2024, 1, 1, 0, 0, 0, TimeSpan.FromHours(1)), between[0].Value);
            Assert.Equal(new DateTimeOffset(2024, 2, 1, 0, 0, 0, TimeSpan.Zero), between[1].Value);
            Assert.Equal(DateTimeOffsetFilter.Operators.Equals, parser.ParseAsDateTimeOffsetFilter("2024-03-01T12:00:00Z").Single().Operator);

            Assert.Equal(Kind.Mail, parser.ParseAsEnumFilter<Kind>("equals:mail").Value);
            Assert.Equal(Kind.Phone, parser.ParseAsEnumFilter<Kind>("PHONE").Value);
        }

        [Theory]
        [InlineData("string", "equals:a;b")]
        [InlineData("date", "after:yesterday")]
        [InlineData("date", "between:2024-01-01")]
        [InlineData("enum", "equals:Fax")]
        [InlineData("enum", "7")]
        public void BadQueryValuesAreRefused(string kind, string value)
        {
            var parser = new RhsColonQueryParameterValueParser();
            Assert.Throws<ArgumentException>(() =>
            {
                if (kind == "string") parser.ParseAsStringFilter(value);
                else if (kind == "date") parser.ParseAsDateTimeOffsetFilter(value);
                else parser.ParseAsEnumFilter<Kind>(value);
            });
        }

        [Fact]
        public void LogsStructuredEntriesToARollingFileOpenedAtTheFirstEvent()
        {
            var folder = Path.Combine(Path.GetTempPath(), "part009-" + Guid.NewGuid().ToString("N"));
            var file = Path.Combine(folder, "attendant.log");
            var config = new XmlDocument();
            config.LoadXml(
                "<log4net><appender name='file' type='ElvoNo.Logging.SvRollingAppender, ElvoNo'>" +
                "<file value='" + file + "'/><appendToFile value='true'/><rollingStyle value='Size'/>" +
                "<maximumFileSize value='1KB'/><maxSizeRollBackups value='2'/><staticLogFileName value='true'/>" +
                "<layout type='log4net.Layout.PatternLayout'><conversionPattern value='%-5level %message%newline'/></layout>" +
                "</appender><root><level value='DEBUG'/><appender-ref ref='file'/></root></log4net>");
            log4net.Config.XmlConfigurator.Configure(config.DocumentElement);
            try
            {
                var logger = Factory.GetLogger();
                Assert.False(File.Exists(file));

                logger.Trace("not written below DEBUG");
                logger.Warn(log => log.Header("Call").KeyValue("Number", "+39 02").OptionalKeyValue("Absent", null).Collection("Lines", new[] { 1, 2 }));
                logger.Error("Failed", new InvalidOperationException("boom"));
                var text = File.ReadAllText(file);
                Assert.Equal("WARN  [Tests.Part009Tests] [Part009Tests] Call" + Environment.NewLine + "    Number: +39 02" + Environment.NewLine + "    Lines: [1, 2]" + Environment.NewLine, text.Substring(0, text.IndexOf("ERROR", StringComparison.Ordinal)));
                Assert.Contains("    Exception: System.InvalidOperationException: boom", text);

                for (var i = 0; i < 40; i++)
                    logger.Info("line " + i);
                Assert.True(File.Exists(file + ".1"));
                Assert.True(new FileInfo(file).Length < 1100);
            }
            finally
            {
                log4net.LogManager.Shutdown();
                log4net.LogManager.ResetConfiguration();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void RunsAProcessCapturingItsOutputExitCodeAndTimeout()
        {
            var runner = new ProcessRunner(Factory);
            var result = runner.Run(new ProcessRunConfiguration { ExecutableName = "/bin/sh", Arguments = new[] { "-c", "'pwd; echo err >&2; exit 3'" }, WorkingDirectory = "/tmp" });
            Assert.Equal(new object[] { 3, "/tmp" + Environment.NewLine, "err" + Environment.NewLine }, new object[] { result.ExitCode, result.Out, result.Error });

            var watch = Stopwatch.StartNew();
            Assert.Throws<TimeoutException>(() => runner.Run(new ProcessRunConfiguration { ExecutableName = "sleep", Arguments = new[] { "5" }, Timeout = TimeSpan.FromSeconds(1) }));
            Assert.InRange(watch.Elapsed.TotalSeconds, 0.9, 4);
        }

        [Fact]
        public void AnswersTelephonyFactsByCountryCodeAndNumber()
        {
            var oracle = new PhoneNumberOracle();
            Assert.True(oracle.IsCountryCodeValid("+39"));
            Assert.False(oracle.IsCountryCodeValid("999"));
            Assert.Equal("39", oracle.GetCountryCodeFromE164Number("+390212345"));
            Assert.Null(oracle.GetCountryCodeFromE164Number("+9991234"));
            Assert.Equal(new[] { "011" }, oracle.GetInternationalAccessCodesForCountryCode("+1"));
            Assert.True(oracle.IsInternationalAccessCodeValidForCountryCode("011", "1"));
            Assert.False(oracle.IsInternationalAccessCodeValidForCountryCode("00", "1"));
        }

        [Fact]
        public void FindsACountryByItsExactIsoCode()
        {
            var registry = new CountryRegistry();
            var italy = registry.GetCountry("IT");
            Assert.Equal(new[] { "IT", "Italy", "it" }, new[] { italy.Code, italy.Name, italy.MainLanguage });
            Assert.Throws<ArgumentException>(() => registry.GetCountry("it"));
            Assert.Throws<ArgumentNullException>(() => registry.GetCountry(null));
        }

        [Fact]
        public void FindsTheRootsOfAnIisApplicationAndSurvivesAMissingCertificateOrABadHost()
        {
            var config = Path.GetTempFileName();
            File.WriteAllText(config,
                "<configuration><system.applicationHost><sites>" +
                "<site name='a'><application path='/'/><application path='/Attendant'/><bindings>" +
                "<binding protocol='http' bindingInformation='*:80:'/>" +
                "<binding protocol='https' bindingInformation='*:8443:pbx.example.org' certificateHash='0011' certificateStoreName='My'/>" +
                "<binding protocol='https' bindingInformation='127.0.0.1:443:' certificateHash='0011' certificateStoreName='My'/>" +
                "<binding protocol='net.tcp' bindingInformation='808:*'/></bindings></site>" +
                "<site name='b'><application path='/Book'/><bindings><binding protocol='http' bindingInformation='*:8080:intranet'/></bindings></site>" +
                "<site name='c'><application path='/Bad'/><bindings><binding protocol='http' bindingInformation='*:8080:bad host'/></bindings></site>" +
                "</sites></system.applicationHost></configuration>");
            Environment.SetEnvironmentVariable("IIS_APPLICATIONHOST_CONFIG", config);
            try
            {
                var logger = Factory.GetLogger();
                var attendant = new SiteApplication("/attendant", logger);
                Assert.Equal(new[] { "https://localhost/", "https://pbx.example.org:8443/", "http://localhost/" }, attendant.UriRoots.Select(u => u.ToString()));
                Assert.Equal("https://localhost/", attendant.PreferredUriRoot.ToString());
                Assert.Empty(attendant.Certificates);

                var missing = new SiteApplication("/missing", logger);
                Assert.Empty(missing.UriRoots);
                Assert.Equal("https://localhost/", missing.PreferredUriRoot.ToString());
                var badHost = new SiteApplication("/Bad", logger);
                Assert.Empty(badHost.UriRoots);
            }
            finally
            {
                Environment.SetEnvironmentVariable("IIS_APPLICATIONHOST_CONFIG", null);
                File.Delete(config);
            }
        }

        [Fact]
        public void ComparesServerVersions()
        {
            var version2022 = IasVersion.BuildFromString("2022.6.1");
            Assert.True(IasVersion.BuildFromString("2022.6.1").CompareTo(version2022) == 0);
            Assert.True(IasVersion.BuildFromString("2022.10").CompareTo(version2022) > 0);
            Assert.Throws<FormatException>(() => IasVersion.BuildFromString("2022.x"));
        }
    }
}
