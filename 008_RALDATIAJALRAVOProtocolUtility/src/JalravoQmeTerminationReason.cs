/*
 * Four enums of queue codes: termination reasons and call classifications number implicitly from
 * Unassigned = 0, while global and instance permission ids carry explicit values in the 20001 and
 * 502001 ranges. Explicit values stay fixed if members are reordered or new ones inserted.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum JalravoQmeTerminationReason
    {
        Unassigned,
        QueueFull,
        NoAvailableAgents,
        BusyAgents,
        ResourceExhausted,
        LoopDetected
    };

    public enum JalravoQmeCallClassification
    {
        Unassigned,
        OutOfService,
        Terminated,
        Abandoned,
        MaxWaitingTimeExceeded,
        Served
    };

    public enum JalravoQmeGlobalPermissionID
    {
        /// <summary>
        /// Global ids run without gaps from 20001 to 20022; Unknown is -1, outside that block.
        /// </summary>
        View_AnyQueue = 20001,
        Create_Queue = 20002,
        Delete_AnyQueue = 20003,
        AssignACL_AnyQueue = 20004,
        ViewSettings_AnyQueue = 20005,
        ChangeSettings_AnyQueue = 20006,
        ViewRealTimeStats_AnyQueue = 20007,
        AdminHistoryReports_AnyQueue = 20008,
        ViewHistoryReports_AnyQueue = 20009,
        ConfigureAgent_AnyQueue = 20010,
        LoginThirtyParty_AnyQueue = 20011,
        ForceManual_AnyQueue = 20012,
        ViewCallDetails_AnyQueue = 20013,
        CanAccess_Web_Admin_Pages = 20014,
        CanAccess_Web_User_Pages = 20015,
        ViewAgentStatus_AnyQueue = 20016,
        ViewSettings_AnyTemplate = 20017,
        ChangeSettings_AnyTemplate = 20018,
        SilentMonitoring = 20019,
        WhisperCoaching = 20020,
        MonitorAgentsCalls = 20021,
        ManageTenantAudioFile = 20022,
        Unknown = -1
    };

    public enum JalravoQmeInstancePermissionID
    {
        /// <summary>
        /// Instance ids skip 502002: View is 502001 and the next member is 502003, so casting
        /// 502002 yields an unnamed value; Unknown is again -1.
        /// </summary>
        View = 502001,
        EditQueueDistributionList = 502003,
        EditVoicePrompts = 502004,
        EditQueueBehaviours = 502005,
        EditQueueAdvancedSettings = 502006,
        ForceManual = 502007,
        Login = 502008,
        LoginThirtyParty = 502009,
        ViewRealTimeStats = 502010,
        ViewAgentStatus = 502011,
        ViewCallDetails = 502012,
        AdminHistoryReports = 502013,
        ViewHistoryReports = 502014,
        UseParkingQueue = 502015,
        BookAndPickCalls = 502016,
        EditQueueTimeTable = 502017,
        EditQueueACL = 502018,
        ViewAllAgentsRealTimeStats = 502019,
        SilentMonitoring = 502020,
        WhisperCoaching = 502021,
        MonitorAgentsCalls = 502022,
        Unknown = -1
    };
}
