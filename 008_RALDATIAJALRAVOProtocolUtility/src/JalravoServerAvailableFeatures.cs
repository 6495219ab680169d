/*
 * Feature codes grouped by thousands: call control in the 1000s, queue features in the 2000s,
 * presence 3000s, country 4000, forwarding 5000, contacts 6000s and recording and chat 7000s.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum JalravoServerAvailableFeatures
    {
        None = 0,
        /// <summary>
        /// Numbers are not contiguous: 1003, 1004 and 1006 name no member, so casting them gives
        /// unnamed values.
        /// </summary>
        CCHoldResume = 1000,
        CCBlindTransfer = 1001,
        CCConsultTransfer = 1002,
        CCConference = 1005,
        CCPBXParking = 1007,
        CCTransVoiceMail = 1008,
        SilentMonitoringWhisperCoaching = 1009,
        MonitorAgentsCalls = 1010,
        ExtendedAgentStatus = 1011,
        MuteUnmute = 1012,
        SendDTMF = 1013,
        QMESmartQueuePark = 2001,
        QMEManualMode = 2004,
        QMEPauseAndWrapUp = 2005,
        QMEPauseReason = 2006,
        RichPresence = 3000,
        UsersNotes = 3001,
        CountryIdentification = 4000,
        CallForwarding = 5000,
        ContactsEditing = 6000,
        NotesEditing = 6001,
        ContactsSmartNumbersEditing = 6002,
        ContactsAdvancedSearch = 6003,
        ContactPhotoSearch = 6004,
        CallRecordingMonitoringAndControls = 7000,
        CallRecordingMonitoring = 7001,
        ConvAIChat = 7050
    }
}
