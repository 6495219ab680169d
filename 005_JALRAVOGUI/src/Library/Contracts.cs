using System;
using JALRAVO.GUI.Options.Model;

namespace JALRAVO.Library
{
    /// <summary>The program's settings; UserSettings holds the user's choices.</summary>
    public interface IMixedSettings
    {
        IUserSettings UserSettings { get; }
    }

    public interface IUserSettings
    {
        bool StartApplicationMinimized { get; }
        WebExCallingDevice WebExCallingDevice { get; }
        bool MsTeamsAutoCloseRejoinWindowAfterHangUp { get; }
    }

    public interface ITaskBarManager
    {
        void ShowWindowInTaskBar(IntPtr windowHandle);
    }

    public interface ITimerFactory
    {
        ITimer Create(TimeSpan interval, bool autoReset);
    }

    public interface ITimer
    {
        event EventHandler Elapsed;
        void Start();
        void Stop();
    }

    /// <summary>Same members in the same order as the protocol's TelephonySystemType, so a cast maps them.</summary>
    public enum TelephonyLineType
    {
        Tapi = 0,
        XsiBroadWorks,
        XsiWebexCalling,
        MicrosoftTeams,
        MicrosoftTeamsAcs
    }

    public interface IAttendantEnvironment
    {
        TelephonyLineType TelephonyLineType { get; }
    }

    /// <summary>Call commands sent to the telephony server.</summary>
    public interface ICallsCommandsRequest
    {
        void AnswerCall(string lineId, string callId);
    }

    public interface IAttendantUIStatus
    {
        /// <summary>True when the console is docked (minified).</summary>
        bool IsMinified { get; }
    }

    public interface IMicrosoftTeamsRejoinWindowCloserJob
    {
        void Run();
    }

    public enum JalravoHotKeysID
    {
    }

    public interface IAttendantClientFeatures
    {
    }

    public interface ISectionsManager
    {
    }
}

namespace JALRAVO.Library.MsTeams
{
    public interface IMsTeamsInterface
    {
        void AnswerIncomingCall();
    }
}

namespace JALRAVO.Library.CallClientAttributesHandler
{
    public interface ICallClientAttributesHandler
    {
    }
}
