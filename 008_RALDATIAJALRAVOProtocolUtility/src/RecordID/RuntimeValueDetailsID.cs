/*
 * Keys naming individual runtime values, such as evaluation days left, the default camp-on prefix,
 * QME flags and call recording flags, each held as a short string constant.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility.RecordID
{
    public class RuntimeValueDetailsID
    {
        /// <summary>
        /// Same string as MessageIDString.ATT_EvaluationDaysLeft.
        /// </summary>
        public const string ATT_EvaluationDaysLeft = "AE";
        public const string ContactLabelExternalCustom = "CE";
        /// <summary>
        /// "CI" and "CP" here mean a custom contact label and the camp-on prefix, not the contact
        /// or call ID and the contact photo they key elsewhere.
        /// </summary>
        public const string ContactLabelInternalCustom = "CI";
        public const string DefaultCamponPrefix = "CP";
        public const string IsQmeActive = "QA";
        public const string IsSpeedyActive = "SA";
        public const string IsQMEAvailable = "IQAv";
        public const string IsQMELicensed = "IQL";
        public const string MaxPNPLength = "MP";
        public const string QME_EvaluationDaysLeft = "QE";
        public const string SkystoneRoutePrefix = "SR";
        public const string CallHistoryRetentionDays = "CHR";

        //Call Recording
        public const string CallRecording = "CRS";
        public const string CallRecordingAvailable = "CRA";
        public const string CallRecordingUserEnabled = "CRE";
        public const string CallRecordingLicensed = "CRL";
        /// <summary>
        /// The start, stop and pause keys differ only in their last character, so all three must
        /// stay exact.
        /// </summary>
        public const string CallRecordingCanStart = "CR+";
        public const string CallRecordingCanStop = "CR-";
        public const string CallRecordingCanPause = "CR.";
        
        // Remote Party Information
        public const string CanDisplayRemotePartyAgentsAreTalkingTo = "CDR";
        
        // Call recording authorization
        public const string CanViewRecordings = "CVR";

        //ConvAI
        public const string ConvAiChatStatus = "CTS";
    }
}
