/*
 * Windows main form controller that adds tray, start-minimized, call-answer and focus behaviour to
 * the shared controller. It takes the base class's dependencies plus WebEx, Teams and timer
 * collaborators, and passes most of them to the base constructor. Answering a call is routed by
 * line type: Teams lines go through the Teams interface, WebEx lines set to the desktop client go
 * through the WebEx client, and all others use the base. A timer that stops itself on its first
 * tick is started after initial data load and moves focus to the number input. On Teams lines,
 * active-call changes can trigger the rejoin-window closer job.
 */
using JALRAVO.RennoTor;
using JALRAVO.Communications.SoftPhone;
using JALRAVO.GUI.Controls.AttendantUIControls;
using JALRAVO.GUI.Panels.CallDisplay;
using JALRAVO.GUI.Panels.Calls.ParkedCalls;
using JALRAVO.GUI.Panels.Registry;
using JALRAVO.GUI.SideBar;
using JALRAVO.Library;
using ElvoNo.Logging;
using System;
using System.Windows.Forms;


namespace JALRAVO.GUI.ApplicationForm
{
    public class WindowsMainFormController : MainFormController
    {
        #region fields
        private readonly IAttendantTabControl _mainTabControl;
        /// <summary>
        /// Used only when answering on WebEx Calling lines whose calling-device setting is the
        /// client.
        /// </summary>
        private readonly WebEx.IWebExClient _webExClient;
        /// <summary>
        /// Run after a Teams call reports NoCall, and only when the user setting for auto-closing
        /// the rejoin window is on.
        /// </summary>
        private readonly IMicrosoftTeamsRejoinWindowCloserJob _msTeamsRejoinWindowCloserJob;
        private readonly Library.MsTeams.IMsTeamsInterface _msteamsInterface;
        /// <summary>
        /// Its handler stops it on the first tick, so each Start moves focus only once.
        /// </summary>
        private readonly ITimer _timer;
        #endregion

        #region constructors

        public WindowsMainFormController(IMainFormView view,
                                         ITelephoneDisplayedCallProvider telephoneDisplayedCallProvider,
                                         ILoggerFactory loggerFactory,
                                         Recorder.IRecorderAvailabilityObservable recorderAvailability,
                                         IMixedSettings userSettings,
                                         ITaskBarManager taskBarManager,
                                         IAttendantTabControl mainTabControl,
                                         ISideBarController sideBarController,
                                         ITimerFactory timerFactory,
                                         ICallsCommandsRequest callsCommandsRequest,
                                         IAttendantEnvironment attendantEnvironment,
                                         WebEx.IWebExClient webExClient,
                                         IMicrosoftTeamsRejoinWindowCloserJob msTeamsRejoinWindowCloserJob,
                                         SessionInfo.ISessionInfo sessionInfo,
                                         Library.CallClientAttributesHandler.ICallClientAttributesHandler callClientAttributesHandler,
                                         IParkedCalls parkedCalls,
                                         ICallsRegistry callsRegistry,
                                         ISectionsManager sectionsManager,
                                         MelneRel.IHotKeysManager hotKeysManager,
                                         IAttendantUIStatus attendantUIStatus,
                                         Services.INotificationsService notificationsService,
                                         Services.Telephony.ITelephonyService telephonyService,
                                         Services.IApplicationService applicationService,
                                         Lifecycle.ILifecycleOperationsProvider lifecycleOperationsProvider,
                                         Services.IServerCommunicationService serverCommunicationService,
                                         Services.ISessionService sessionService,
                                         Services.IHotkeyEventsService hotKeysEventsService,
                                         Services.ICallsService callsService,
                                         global::JALRAVO.Services.ICalendarService calendarService,
                                         Library.MsTeams.IMsTeamsInterface msteamsInterface,
											Services.ISessionServiceManager sessionServiceManager,
                                            IAttendantClientFeatures attendantClientFeatures,
                                            ISoftPhoneService softPhoneService,
                                            ISoftPhoneDeviceConfiguratorFactory softPhoneDeviceConfiguratorFactory)
            : base(view,
                   telephoneDisplayedCallProvider,
                   loggerFactory,
                   recorderAvailability,
                   userSettings,
                   taskBarManager,
                   mainTabControl,
                   sideBarController,
                   callsCommandsRequest,
                   attendantEnvironment,
                   sessionInfo,
                   callClientAttributesHandler,
                   parkedCalls,
                   callsRegistry,
                   sectionsManager,
                   hotKeysManager,
                   attendantUIStatus,
                   notificationsService,
                   telephonyService,
                   applicationService,
                   lifecycleOperationsProvider,
                   hotKeysEventsService,
                   callsService,
                   serverCommunicationService,
                   calendarService,
				   sessionService,
                   sessionServiceManager,
                   attendantClientFeatures,
                   softPhoneService,
                   softPhoneDeviceConfiguratorFactory)
                   
        {
            _mainTabControl = mainTabControl;
            _webExClient = webExClient;
            _msTeamsRejoinWindowCloserJob = msTeamsRejoinWindowCloserJob;
            _msteamsInterface = msteamsInterface;
            // The timer gets a three-second interval but is not started here; OnInitialDataLoaded
            // starts it, so focus is not requested before data has loaded.
            _timer = timerFactory.Create(TimeSpan.FromSeconds(3), false);
            _timer.Elapsed += OnTimerForSelectFocusOnInsertNumberEdit;
            // Every active-call change is seen for the controller's lifetime; the handler filters
            // out lines that are not Teams.
            serverCommunicationService.ActiveCallChanged += ServerCommunicationServiceOnActiveCallChanged;
        }

        #endregion

        #region methods

        /// <summary>
        /// The minimized state is applied before ShowWindowInTaskBar and the Hide call after it, so
        /// the setting is checked on both sides of the task bar registration.
        /// </summary>
        protected override void OnFormLoadInternal()
        {
            if (UserSettings.UserSettings.StartApplicationMinimized)
            {
                View.WindowState = FormWindowState.Minimized;
            }

            TaskBarManager.ShowWindowInTaskBar(View.Handle);

            // if application should be open minimized the call to window without Hide wil
            // re-open the application but we need to open the application minimized
            //
            if (UserSettings.UserSettings.StartApplicationMinimized)
            {
                View.Hide();
            }
        }


        public override void OnInitialDataLoaded()
        {
            base.OnInitialDataLoaded();
            // The focus timer starts only after the base has finished its own initial-data
            // handling.
            _timer.Start();
        }


        /// <summary>
        /// On this platform every main tab panel gets the common accessible name set by the base
        /// helper.
        /// </summary>
        public override void SetAccessibleNameForAllMainTabPanels()
        {
            SetCommonAccessibleNameForMainTabsPanel();
        }


        /// <summary>
        /// Every hot key ID is accepted on this platform; none is filtered out.
        /// </summary>
        public override bool CanUseThisHotKeyOnThisOs(JalravoHotKeysID hotKeyId)
        {
            return true;
        }

        /// <summary>
        /// Parses the connected server's version and the fixed value 2022.6.1 and returns true when
        /// the server compares equal or greater, so 2022.6.1 itself meets the threshold.
        /// </summary>
        private bool IsServerSummer2022OrAbove()
        {
            var version2022 = ElvoNo.IasVersion.BuildFromString("2022.6.1");

            return ElvoNo.IasVersion.BuildFromString(_sessionService.ConnectedServerInfo.Version).CompareTo(version2022) >= 0;
        }

        /// <summary>
        /// On Teams lines the answer command goes to the server only when the server meets the
        /// version threshold, but the Teams client is asked to answer in every case and the base
        /// path is skipped. WebEx Calling lines whose device setting is the client are answered
        /// through the WebEx client. All other cases, including WebEx with a non-client device, use
        /// the base implementation.
        /// </summary>
        public override void OnAnswerCall(string lineId, string callId)
        {
            if (AttendantEnvironment.TelephonyLineType == TelephonyLineType.MicrosoftTeams)
            {
                if (IsServerSummer2022OrAbove())
                {
                    _callsCommandsRequest.AnswerCall(lineId, callId);
                }

                _msteamsInterface.AnswerIncomingCall();
                return;
            }

            if (AttendantEnvironment.TelephonyLineType == TelephonyLineType.XsiWebexCalling &&
                UserSettings.UserSettings.WebExCallingDevice == Options.Model.WebExCallingDevice.Client)
            {
                AnswerWithWebExClient();
                return;
            }

            base.OnAnswerCall(lineId, callId);
        }


        /// <summary>
        /// Double-clicking the tray icon and choosing the open item in its menu share the same
        /// restore path.
        /// </summary>
        public override void NotifyIconMouseDoubleClick()
        {
            MaximizeAndBringToFrontApplicationIfNotMinimized();
        }
        public override void NotifyItemOpenApplicationClick()
        {
            MaximizeAndBringToFrontApplicationIfNotMinimized();
        }
        #endregion

        #region Event Handles
        /// <summary>
        /// Stopping the timer before setting focus makes the focus move happen once per Start, not
        /// on every interval.
        /// </summary>
        private void OnTimerForSelectFocusOnInsertNumberEdit(object sender, EventArgs e)
        {
            _timer.Stop();
            View.SetFocusOnInsertNumberEditBox();
        }
        /// <summary>
        /// Returns early unless the line is Teams and the auto-close setting is on; the closer job
        /// runs only when the reported call status is NoCall.
        /// </summary>
        private void ServerCommunicationServiceOnActiveCallChanged(object sender, Services.ActiveCallChangedEventArgs e)
        {
            if (AttendantEnvironment.TelephonyLineType != TelephonyLineType.MicrosoftTeams) return;
            if (!UserSettings.UserSettings.MsTeamsAutoCloseRejoinWindowAfterHangUp) return;

            if (e.Call.Status == RALDATIA.JALRAVO.ProtocolUtility.JalravoCallStatus.NoCall)
                _msTeamsRejoinWindowCloserJob.Run();
        }

        #endregion

        #region private methods

        /// <summary>
        /// When the UI is minified, which is logged as docked, nothing is shown. Otherwise the
        /// window is maximized first and then activated and brought to front, so activation applies
        /// to the visible, maximized window.
        /// </summary>
        private void MaximizeAndBringToFrontApplicationIfNotMinimized()
        {
            Logger.Info("Maximizing the application from the tray bar...");

            if (_attendantUiStatus.IsMinified)
            {
                Logger.Info("The application is docked. Nothing to do.");
                return;
            }

            View.ShowWindowMaximize();

            View.ActivateAndBringToFrontWindow();
            Logger.Info("Application maximized from the tray bar");
        }

        /// <summary>
        /// Errors from the WebEx client are shown in an error box and not rethrown, so OnAnswerCall
        /// returns normally. The missing-process exception is caught first so it gets its own
        /// message; any other exception shows the generic WebEx answer error.
        /// </summary>
        private void AnswerWithWebExClient()
        {
            try
            {
                _webExClient.AnswerCall();
            }
            catch(WebEx.WebExProcessNotRunningException)
            {
                View.ErrorMessageBox.ShowFormErrorMessage(Resources.LABEL_PROGRAM_NAME_GENERIC, Resources.ERROR_WEBEX_ANSWER_NOT_AVAILABLE, false, true);
            }
            catch(Exception)
            {
                View.ErrorMessageBox.ShowFormErrorMessage(Resources.LABEL_PROGRAM_NAME_GENERIC, Resources.ERROR_WEBEX_ANSWER_GENERIC, false, true);
            }
        }

        #endregion
    }
}
