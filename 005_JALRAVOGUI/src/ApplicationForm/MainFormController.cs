using ElvoNo.Logging;
using JALRAVO.Communications.SoftPhone;
using JALRAVO.GUI.Controls.AttendantUIControls;
using JALRAVO.GUI.Panels.CallDisplay;
using JALRAVO.GUI.Panels.Calls.ParkedCalls;
using JALRAVO.GUI.Panels.Registry;
using JALRAVO.GUI.SideBar;
using JALRAVO.Library;

namespace JALRAVO.GUI.ApplicationForm
{
    /// <summary>
    /// The main form's controller: holds the services the console runs on; the derived class
    /// decides how the form loads, answers calls and reacts to the tray icon.
    /// </summary>
    public abstract class MainFormController
    {
        protected readonly Services.ISessionService _sessionService;
        protected readonly ICallsCommandsRequest _callsCommandsRequest;
        protected readonly IAttendantUIStatus _attendantUiStatus;

        protected MainFormController(IMainFormView view,
                                     ITelephoneDisplayedCallProvider telephoneDisplayedCallProvider,
                                     ILoggerFactory loggerFactory,
                                     Recorder.IRecorderAvailabilityObservable recorderAvailability,
                                     IMixedSettings userSettings,
                                     ITaskBarManager taskBarManager,
                                     IAttendantTabControl mainTabControl,
                                     ISideBarController sideBarController,
                                     ICallsCommandsRequest callsCommandsRequest,
                                     IAttendantEnvironment attendantEnvironment,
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
                                     Services.IHotkeyEventsService hotKeysEventsService,
                                     Services.ICallsService callsService,
                                     Services.IServerCommunicationService serverCommunicationService,
                                     Services.ICalendarService calendarService,
                                     Services.ISessionService sessionService,
                                     Services.ISessionServiceManager sessionServiceManager,
                                     IAttendantClientFeatures attendantClientFeatures,
                                     ISoftPhoneService softPhoneService,
                                     ISoftPhoneDeviceConfiguratorFactory softPhoneDeviceConfiguratorFactory)
        {
            View = view;
            Logger = loggerFactory.GetLogger();
            UserSettings = userSettings;
            TaskBarManager = taskBarManager;
            AttendantEnvironment = attendantEnvironment;
            _callsCommandsRequest = callsCommandsRequest;
            _attendantUiStatus = attendantUIStatus;
            _sessionService = sessionService;
        }

        protected IMainFormView View { get; }
        protected ILogger Logger { get; }
        protected IMixedSettings UserSettings { get; }
        protected ITaskBarManager TaskBarManager { get; }
        protected IAttendantEnvironment AttendantEnvironment { get; }

        /// <summary>Called by the view once it is shown.</summary>
        public void OnFormLoad()
        {
            OnFormLoadInternal();
        }

        protected abstract void OnFormLoadInternal();

        /// <summary>Called once the server has sent its initial data.</summary>
        public virtual void OnInitialDataLoaded()
        {
            Logger.Info("Initial data loaded");
        }

        public abstract void SetAccessibleNameForAllMainTabPanels();

        /// <summary>The main tab panels are not part of this form; nothing to name yet.</summary>
        protected void SetCommonAccessibleNameForMainTabsPanel()
        {
        }

        public abstract bool CanUseThisHotKeyOnThisOs(JalravoHotKeysID hotKeyId);

        /// <summary>Answers the call through the telephony server.</summary>
        public virtual void OnAnswerCall(string lineId, string callId)
        {
            _callsCommandsRequest.AnswerCall(lineId, callId);
        }

        public abstract void NotifyIconMouseDoubleClick();

        public abstract void NotifyItemOpenApplicationClick();
    }
}
