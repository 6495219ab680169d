/*
 * JSON keys for the fields of a call item record, read as CallItemID.CallItemIDString.Name. Each
 * value is a const, so it is copied into every assembly that uses it at compile time, and changing
 * one means rebuilding those assemblies too. Several strings name other fields in other tables:
 * here "CI" is the call ID and "CD" the conference ID, while ContactInfoID uses "CI" for the
 * contact ID and "CD" for the call ID.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility.RecordID
{
    public class CallItemID
    {
        public class CallItemIDString
        {
            public const string CallID = "CI";
            public const string CallPbxID = "CPBX";
            public const string ConferenceID = "CD";
            /// <summary>
            /// The caller number is "CRN" here but "CN" in MessageIDString.
            /// </summary>
            public const string CallerNumber = "CRN";
            /// <summary>
            /// "CDN" is the called number here but the caller display name in MessageIDString.
            /// </summary>
            public const string CalledNumber = "CDN";
            public const string CallerDisplayName = "CRD";
            public const string CalledDisplayName = "CDD";
            public const string CallStatus = "CS";
            public const string CallStatusDetail = "CSD";
            public const string CanAddToOtherCall = "AC";
            public const string CanInviteToConference = "IC";
            public const string CamponTargetName = "CTN";
            public const string CamponTargetNumber = "CTD";
            public const string ConnectionTime = "CT";
            public const string ContactInfo = "CF";
            public const string CallType = "CY";
            public const string EndTime = "ET";
            /// <summary>
            /// MessageIDString uses "EC" for its constant of the same name.
            /// </summary>
            public const string ExternalContactInformation = "EI";
            public const string IsRemotePartyInternal = "ISI";
            public const string IsCreatedByThisServer = "ICS";
            public const string ParkedByName = "PKE";
            public const string ParkedByNumber = "PKB";
            public const string PrimaryCallID = "PI";
            public const string RedirectingNumber = "RN";
            public const string RedirectingToQueueNumber = "RQN";
            public const string RedirectingToQueueContact = "RQC";
            public const string RedirectingDisplayName = "RD";
            public const string RemoteNumber = "RE";
            public const string RemoteNumberNationISOCode = "RNC";
            public const string StartTime = "ST";
            public const string QueueID = "QI";
            public const string QueueName = "QN";
            public const string QueuePhoneNumber = "QP";
            public const string QueueWaitTime = "QW";
            public const string QueueCallId = "QCI";
            public const string RecordingInfo = "CRI";
            public const string RecordingInfoId = "RID";
            public const string RecordingInfoIsMuted = "RIM";
            public const string RecordingInfoDuration = "RDR";

            public const string MuteStatus = "MTS";
        }
    }
}
