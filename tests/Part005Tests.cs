using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ApplicationSuite.Core.SettingsManagers;
using ElvoNo.Logging;
using JALRAVO.Communications;
using JALRAVO.GUI;
using JALRAVO.GUI.ApplicationForm;
using JALRAVO.GUI.Controls.AttendantUIControls;
using JALRAVO.GUI.ErrorMessage;
using JALRAVO.Interfaces.Gui;
using JALRAVO.Library;
using JALRAVO.Library.MsTeams;
using JALRAVO.RennoTor;
using JALRAVO.WebEx;
using RALDATIA.JALRAVO.ProtocolUtility;
using Xunit;

namespace Tests
{
    // The console as Program.Join puts it together, with a loopback peer as its telephony server;
    // recorders stand where the Teams and Webex clients and the message box would be.
    public class Part005Tests : IDisposable
    {
        private class Recorder : IMsTeamsInterface, IMicrosoftTeamsRejoinWindowCloserJob, IWebExClient, IErrorMessageBox, IGraphics
        {
            public readonly List<string> Calls = new List<string>();
            public readonly List<Tuple<Image, Point>> Drawn = new List<Tuple<Image, Point>>();
            public Exception WebExFailure;
            public void AnswerIncomingCall() { Calls.Add("teams answer"); }
            public void Run() { Calls.Add("teams close rejoin"); }
            public void AnswerCall() { if (WebExFailure != null) throw WebExFailure; Calls.Add("webex answer"); }
            public void ShowFormErrorMessage(string caption, string text, bool isWarning, bool withOwner) { Calls.Add(caption + ": " + text); }
            public void DrawImage(Image image, Point point) { Drawn.Add(Tuple.Create(image, point)); }
        }

        private readonly string _folder = Path.Combine(Path.GetTempPath(), "part005-" + Guid.NewGuid().ToString("N"));
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly Recorder _recorder = new Recorder();
        private readonly MainForm _form = new MainForm();
        private JalravoServerConnection _connection;
        private NetworkStream _peer;
        private WindowsMainFormController _controller;
        private long _sequenceNumber;

        private void Start(string preferences, string serverVersion = "2022.6.1")
        {
            Directory.CreateDirectory(_folder);
            var settingsFile = Path.Combine(_folder, MixedSettings.SettingsFileName);
            File.WriteAllText(settingsFile, "<configuration>" + preferences + "</configuration>");
            var settings = new MixedSettings(new SvSettingsManagerXml_Impl(settingsFile, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, MixedSettings.SchemaFileName)));
            _connection = new JalravoServerConnection(_form);
            _controller = Program.Join(_form, settings, _connection, new Log4NetLoggerFactory(), _recorder, _recorder, _recorder);
            _form.ErrorMessageBox = _recorder;
            _listener.Start();
            _connection.Connect("127.0.0.1", ((IPEndPoint)_listener.LocalEndpoint).Port);
            _peer = _listener.AcceptTcpClient().GetStream();
            Assert.Contains("\"ID\":1101}", ReadFrame());
            _form.Show();
            if (serverVersion != null)
                SendAndWaitForServerVersion(serverVersion);
        }

        private void SendAndWaitForServerVersion(string serverVersion)
        {
            Send(new ServerAvailable { ServerVersion = serverVersion });
            Assert.True(Pump(() => _connection.ConnectedServerInfo != null));
        }

        private static string Preference(string name, object value) => $"<preference key=\"Attendant.{name}\" value=\"{value}\" />";

        private static bool Pump(Func<bool> until, int milliseconds = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!until() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return until();
        }

        private void Send(ServerMessage message)
        {
            JalravoMessageConverter.ObjectToString(++_sequenceNumber, message, out string frame);
            var bytes = Encoding.UTF8.GetBytes(frame);
            _peer.Write(bytes, 0, bytes.Length);
        }

        // The next frame the console sent, or null when none comes within the timeout.
        private string ReadFrame(int timeout = 3000)
        {
            _peer.ReadTimeout = timeout;
            var text = new StringBuilder();
            try
            {
                while (!text.ToString().EndsWith("BACMTU"))
                    text.Append((char)_peer.ReadByte());
            }
            catch (IOException)
            {
                return null;
            }
            return text.ToString();
        }

        private void SendCallStatus(JalravoCallStatus status)
        {
            Send(new CallControlCallStatus { LineID = "L1", CallID = "c1", CallStatus = status });
            Assert.True(Pump(() => _connection.ActiveCall != null && _connection.ActiveCall.Status == (status == JalravoCallStatus.CLOSED ? JalravoCallStatus.NoCall : status)));
        }

        public void Dispose()
        {
            _form.Dispose();
            _connection?.Dispose();
            _listener.Stop();
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void MinimisedStartStaysInTheTray(bool minimised)
        {
            Start(Preference("StartApplicationMinimized", minimised));
            Pump(() => false, 300);
            Assert.Equal(!minimised, _form.Visible);
            Assert.Equal(minimised ? FormWindowState.Minimized : FormWindowState.Normal, _form.WindowState);
        }

        [Fact]
        public void NumberBoxGetsFocusThreeSecondsAfterTheInitialDataLoads()
        {
            Start("", serverVersion: null);
            _form.ActiveControl = _form.Selector;
            SendAndWaitForServerVersion("2022.6.1");
            var loaded = Stopwatch.StartNew();
            Assert.True(Pump(() => _form.ActiveControl is TextBox, 8000));
            Assert.InRange(loaded.ElapsedMilliseconds, 2800, 6000);
        }

        [Theory]
        [InlineData("Tapi", "Client")]
        [InlineData("XsiWebexCalling", "DeskPhone")]
        public void AnswerButtonAnswersThroughTheServer(string lineType, string webExDevice)
        {
            Start(Preference("TelephonyLineType", lineType) + Preference("WebExCallingDevice", webExDevice));
            SendCallStatus(JalravoCallStatus.INCOMING_RINGING);
            _form.Controls.OfType<Button>().Single(b => b.Text == "Answer").PerformClick();
            Assert.Contains("{\"LI\":\"L1\",\"CI\":\"c1\",\"MessageTypeID\":1301}", ReadFrame());
            Assert.Empty(_recorder.Calls);
        }

        [Theory]
        [InlineData("2022.6.1", true)]
        [InlineData("2022.5.9", false)]
        public void TeamsLineAnswersWithTheTeamsClientAndTellsANewerServer(string serverVersion, bool serverAnswers)
        {
            Start(Preference("TelephonyLineType", "MicrosoftTeams"), serverVersion);
            _controller.OnAnswerCall("L1", "c1");
            var frame = ReadFrame(serverAnswers ? 3000 : 300);
            Assert.Equal(serverAnswers, frame != null && frame.Contains("\"ID\":1301}"));
            Assert.Equal(new[] { "teams answer" }, _recorder.Calls);
        }

        [Fact]
        public void WebexLineAnswersWithTheClientOrShowsWhyItCannot()
        {
            Start(Preference("TelephonyLineType", "XsiWebexCalling"));
            _controller.OnAnswerCall("L1", "c1");
            _recorder.WebExFailure = new WebExProcessNotRunningException("not running");
            _controller.OnAnswerCall("L1", "c1");
            _recorder.WebExFailure = new InvalidOperationException("failed");
            _controller.OnAnswerCall("L1", "c1");
            Assert.Equal(new[] { "webex answer",
                                 Resources.LABEL_PROGRAM_NAME_GENERIC + ": " + Resources.ERROR_WEBEX_ANSWER_NOT_AVAILABLE,
                                 Resources.LABEL_PROGRAM_NAME_GENERIC + ": " + Resources.ERROR_WEBEX_ANSWER_GENERIC }, _recorder.Calls);
            Assert.Null(ReadFrame(300));
        }

        [Theory]
        [InlineData("MicrosoftTeams", true, 1)]
        [InlineData("MicrosoftTeams", false, 0)]
        [InlineData("Tapi", true, 0)]
        public void HangUpOnATeamsLineClosesTheRejoinWindowWhenAutoCloseIsOn(string lineType, bool autoClose, int closed)
        {
            Start(Preference("TelephonyLineType", lineType) + Preference("MsTeamsAutoCloseRejoinWindowAfterHangUp", autoClose));
            SendCallStatus(JalravoCallStatus.CONNECTED);
            Assert.Empty(_recorder.Calls);
            SendCallStatus(JalravoCallStatus.CLOSED);
            Assert.Equal(closed, _recorder.Calls.Count(c => c == "teams close rejoin"));
        }

        [Fact]
        public void TrayOpenShowsTheWindowUnlessDocked()
        {
            Start(Preference("StartApplicationMinimized", true));
            Assert.True(Pump(() => !_form.Visible));
            _form.Controls.OfType<CheckBox>().Single().Checked = true;
            _controller.NotifyIconMouseDoubleClick();
            Assert.False(_form.Visible);
            _form.Controls.OfType<CheckBox>().Single().Checked = false;
            _controller.NotifyItemOpenApplicationClick();
            Assert.True(_form.Visible);
        }

        [Fact]
        public void WideSelectorPaintsTheSelectedSideAndCentresTheIcons()
        {
            Start("");
            var selector = (WideSelectorButtonControllerForMac)_form.Selector.Controller;
            selector.OnPaint(_recorder);
            selector.SelectedOption = WideSelectorButtonOption.Right;
            selector.OnPaint(_recorder);

            var drawn = _recorder.Drawn;
            Assert.Equal(6, drawn.Count);
            // 200 x 40 selector, 24 px icons: (100 - 24) / 2 = 38 in each half, (40 - 24) / 2 = 8.
            Assert.Equal(new[] { new Point(0, 0), new Point(38, 8), new Point(138, 8), new Point(0, 0), new Point(38, 8), new Point(138, 8) }, drawn.Select(d => d.Item2));
            Assert.Equal(new[] { selector.LeftImageSelected, selector.RightImageUnselected, selector.LeftImageUnselected, selector.RightImageSelected },
                         new[] { drawn[1].Item1, drawn[2].Item1, drawn[4].Item1, drawn[5].Item1 });
        }
    }
}
