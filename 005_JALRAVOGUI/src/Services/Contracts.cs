using System;
using RALDATIA.JALRAVO.ProtocolUtility;

namespace JALRAVO.Services
{
    public interface ISessionService
    {
        /// <summary>The server that answered the connection; null until it has.</summary>
        ServerInfo ConnectedServerInfo { get; }
    }

    public class ServerInfo
    {
        public string Version { get; set; }
    }

    public interface IServerCommunicationService
    {
        /// <summary>Raised on the UI thread when the active call changes; Status NoCall once it has ended.</summary>
        event EventHandler<ActiveCallChangedEventArgs> ActiveCallChanged;
    }

    public class ActiveCall
    {
        public string LineId { get; set; }
        public string CallId { get; set; }
        public JalravoCallStatus Status { get; set; }
    }

    public class ActiveCallChangedEventArgs : EventArgs
    {
        public ActiveCallChangedEventArgs(ActiveCall call) { Call = call; }
        public ActiveCall Call { get; }
    }

    public interface INotificationsService { }
    public interface IApplicationService { }
    public interface IHotkeyEventsService { }
    public interface ICallsService { }
    public interface ICalendarService { }
    public interface ISessionServiceManager { }
}

namespace JALRAVO.Services.Telephony
{
    public interface ITelephonyService { }
}

namespace JALRAVO.WebEx
{
    public interface IWebExClient
    {
        void AnswerCall();
    }

    public class WebExProcessNotRunningException : Exception
    {
        public WebExProcessNotRunningException(string message) : base(message) { }
    }
}

namespace JALRAVO.Recorder
{
    public interface IRecorderAvailabilityObservable { }
}

namespace JALRAVO.SessionInfo
{
    public interface ISessionInfo { }
}

namespace JALRAVO.Lifecycle
{
    public interface ILifecycleOperationsProvider { }
}
