using System;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using ApplicationSuite.Core.SettingsManagers;
using Attendant.Library;
using DevExpress.UserSkins;
using ElvoNo.Logging;
using JALRAVO.Communications;
using JALRAVO.GUI.ApplicationForm;
using JALRAVO.GUI.Controls.AttendantUIControls;
using JALRAVO.Library;
using JALRAVO.Library.MsTeams;
using JALRAVO.Stubs;
using JALRAVO.WebEx;
using log4net.Config;
using log4net.Layout;
using MelneRel;

namespace JALRAVO.GUI
{
    /// <summary>
    /// The attendant console's start: reads the settings, creates the main form and its controller,
    /// connects to the telephony server and runs the form.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            ConfigureLogging(JalravoFolders.GetLogsFolder());
            var loggerFactory = new Log4NetLoggerFactory();
            var settings = new MixedSettings(new SvSettingsManagerXml_Impl(JalravoFolders.GetApplicationSettingsFolder() + MixedSettings.SettingsFileName,
                                                                           Path.Combine(Application.StartupPath, MixedSettings.SchemaFileName)));
            var form = new MainForm();
            var connection = new JalravoServerConnection(form);
            Join(form, settings, connection, loggerFactory, new MsTeamsClientStandIn(), new MsTeamsRejoinWindowCloserStandIn(), new WebExClientStandIn());
            // The server's messages are handed to the form's thread, which needs the form's handle.
            var handle = form.Handle;
            try
            {
                connection.Connect(settings.ServerAddress, settings.ServerPort);
            }
            catch (SocketException e)
            {
                loggerFactory.GetLogger().Error($"Cannot connect to the server {settings.ServerAddress}:{settings.ServerPort}", e);
            }
            Application.Run(form);
            connection.Dispose();
        }

        /// <summary>
        /// Creates the main form's controller on the program's services and joins the form, the
        /// server connection and the wide selector to it.
        /// </summary>
        public static WindowsMainFormController Join(MainForm form, MixedSettings settings, JalravoServerConnection connection, ILoggerFactory loggerFactory,
                                                     IMsTeamsInterface msTeams, IMicrosoftTeamsRejoinWindowCloserJob msTeamsRejoinWindowCloser, IWebExClient webExClient)
        {
            var hotKeysManager = new HotKeyManager(form, log4net.LogManager.GetLogger(typeof(MainForm)));
            var controller = new WindowsMainFormController(form, null, loggerFactory, null, settings, new TaskBarManager(), null, null, new FormsTimerFactory(),
                                                           connection, settings, webExClient, msTeamsRejoinWindowCloser, null, null, null, null, null, hotKeysManager,
                                                           form, null, null, null, null, connection, connection, null, null, null, msTeams, null, null, null, null);
            form.Controller = controller;
            connection.ActiveCallChanged += (s, e) => form.ShowActiveCall(e.Call);
            connection.InitialDataLoaded += (s, e) => controller.OnInitialDataLoaded();

            var skin = new AttendantSkinStandIn(new AllSkins().SkinInfo1[0], form.Selector.Size);
            form.Selector.Controller = new WideSelectorButtonControllerForMac(form.Selector, skin, null, skin)
            {
                LeftImageSelected = Placeholder(Color.White), LeftImageUnselected = Placeholder(Color.Silver),
                RightImageSelected = Placeholder(Color.White), RightImageUnselected = Placeholder(Color.Silver)
            };
            return controller;
        }

        /// <summary>A blank placeholder icon for the wide selector.</summary>
        private static Image Placeholder(Color color)
        {
            var image = new Bitmap(24, 24);
            using (var graphics = Graphics.FromImage(image))
                graphics.Clear(color);
            return image;
        }

        private static void ConfigureLogging(string logsFolder)
        {
            var layout = new PatternLayout("%date %-5level %logger - %message%newline");
            layout.ActivateOptions();
            var appender = new SvRollingAppender { File = logsFolder + "JALRAVO.GUI.log", AppendToFile = true, Layout = layout, MaxSizeRollBackups = 5, MaximumFileSize = "10MB" };
            appender.ActivateOptions();
            BasicConfigurator.Configure(appender);
        }
    }
}
