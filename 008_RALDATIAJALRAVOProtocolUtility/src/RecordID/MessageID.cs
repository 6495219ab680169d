/*
 * A flat table of the short JSON keys used for message body fields, read as
 * MessageID.MessageIDString.Name. The values are const, so each one is compiled into every
 * assembly that uses it, and a change means rebuilding those assemblies. A key has meaning only
 * inside its own record: the same string often names a different field in CallItemIDString, in the
 * RecordID record classes or in RuntimeValueDetailsID. Check which table a record is built from
 * before reusing or changing a key.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility.RecordID
{
    public class MessageID
    {
        public class MessageIDString
        {
            public const string AuthorizationResponse = "AR";
            public const string AvailableAgentsCount = "AA";
            public const string AgentStatus = "AS";
            public const string AgentList = "AL";
            public const string AgentBasicInfoList = "ABL";
            public const string AverageConversationTime = "ACT";
            public const string AverageTalkTime = "ATT";
            public const string AverageWatingTime = "AT";
            public const string AverageAnsweringTime = "AAT";
            public const string AnswerCall = "AC";
            /// <summary>
            /// Same key as RuntimeValueDetailsID.ATT_EvaluationDaysLeft.
            /// </summary>
            public const string ATT_EvaluationDaysLeft = "AE";
            public const string AuthenticationId = "AID";
            public const string AcsToken = "ATK";
            public const string BookedBy = "BB";
            public const string BusyAgentsCount = "BA";
            public const string BLFItem = "BI";
            public const string BLFItemsList = "BL";
            /// <summary>
            /// "CI" matches CallItemIDString.CallID, but ContactInfoID, UserSpeedDialID and
            /// ContactPhotoResponse use "CI" for a contact ID, and RecordID.UserCalls uses it for
            /// CallInfo.
            /// </summary>
            public const string CallID = "CI";
            public const string CallList = "CL";
            /// <summary>
            /// Both campon keys are the same strings as in CallItemIDString.
            /// </summary>
            public const string CamponTargetName = "CTN";
            public const string CamponTargetNumber = "CTD";
            public const string CallStartTime = "CST";
            public const string CallStatusAvailableCommands = "CAC";
            public const string ConsultCallID = "CC";
            /// <summary>
            /// CallItemIDString writes the caller number as "CRN", and ContactInfoID uses "CN" for
            /// CompanyName.
            /// </summary>
            public const string CallerNumber = "CN";
            public const string CallerLastName = "CLN";
            public const string CallerFirstName = "CFN";
            public const string CallerName = "CaN"; //used in speedy client/server search simple req
            public const string CallerCompanyName = "CCF";
            public const string CallDetails = "CD";
            public const string ClientReleaseNumber = "CR";
            public const string ClientMasterServerIP = "CMS";
            public const string ClientType = "CLT";
            public const string ConnectionID = "CID";
            /// <summary>
            /// CallStatus and CallStatusDetail share "CS" and "CSD" with CallItemIDString.
            /// </summary>
            public const string CallStatus = "CS";
            public const string CallStatusDetail = "CSD";
            public const string Classification = "QCL";
            public const string ClientVersion = "CV";
            /// <summary>
            /// The contact ID is "CO" in this table, unlike the "CI" used for the contact ID in
            /// ContactInfoID and ContactPhotoResponse.
            /// </summary>
            public const string ContactID = "CO";
            /// <summary>
            /// "CDN" is the caller display name here but the called number in CallItemIDString.
            /// </summary>
            public const string CallerDisplayName = "CDN";
            /// <summary>
            /// Same key as CallItemIDString.ContactInfo.
            /// </summary>
            public const string ContactInfo = "CF";
            public const string ContactInfoList = "CIL";
            /// <summary>
            /// Same key as ContactPhotoResponse.Photo, whose bytes travel as a base64 string.
            /// </summary>
            public const string ContactPhoto = "CP";
            /// <summary>
            /// Key of LookupContactsInSpeedyResponse.LookupResult.
            /// </summary>
            public const string ContactsLookupResult = "CLR";
            /// <summary>
            /// "CT" also keys ConnectionTime in CallItemIDString and JalravoCallHistoryItemID, and
            /// ConsoleType in ProfileClientDataID.
            /// </summary>
            public const string CurrentServerTime = "CT";
            public const string CallHistoryList = "CH";
            public const string ConnectedAgent = "CA";

            public const string DestQueueID = "DI";
            public const string DestinationNumber = "DN";
            /// <summary>
            /// "DR", "DL", "DNA", "DD", "DT", "DIN", "DDP" and "DE" are separate keys for directory
            /// fields; "DN" just above is the destination number, not a directory name.
            /// </summary>
            public const string Directory = "DR";
            public const string DirectoryList = "DL";
            public const string DirectoryName = "DNA";
            public const string DirectoryId = "DD";
            public const string DirectoryType = "DT";
            public const string DistributionMode = "DM";
            public const string DirectoryInternal = "DIN";
            public const string DirectoryDepartment = "DDP";
            public const string DirectoryEditable = "DE";

            public const string EditContactResult = "ECR";
            public const string EmailRegex = "RXE";
            public const string ErrorDescription = "ED";
            public const string ErrorNumber = "EN";
            public const string ErrorSubCode = "ESC";
            public const string Extension = "EX";
            /// <summary>
            /// Key of ContactPhotoResponse.ImageType.
            /// </summary>
            public const string ImageType = "IT";
            /// <summary>
            /// CallItemIDString uses "EI" for its constant of the same name.
            /// </summary>
            public const string ExternalContactInformation = "EC";

            public const string FallbackServerIndex = "FSI";
            public const string FirstName = "FN";
            public const string FullDay = "FD";
            public const string FullDayDetails = "FDD";
            public const string FurtherResults = "FR";

            public const string GetContactResult = "GCR";

            public const string JwtToken = "JWT";

            public const string Id = "I";
            /// <summary>
            /// Same key as ContactInfoID.IsVIP.
            /// </summary>
            public const string IsVIP = "IV";
            public const string IsReturned = "IR";
            public const string IsClientUpdated = "IU";
            public const string IsManaging = "IM";

            public const string LineID = "LI";
            public const string LineStatus = "LIS";
            /// <summary>
            /// The FirstName and LastName keys "FN" and "LN" match ContactInfoID and
            /// UserSpeedDialID; JalravoCallHistoryItemID uses "LN" for LocalNumber.
            /// </summary>
            public const string LastName = "LN";
            public const string ListPosition = "LP";
            public const string LoginStatus = "LS";
            public const string LoginTime = "LT";
            public const string LogoutTime = "LOT";
            public const string LoginType = "LTY";

            public const string MD5 = "M5";
            public const string MaxConversationTime = "MCT";
            public const string MaxResult = "MX";
            public const string MaxWaitingTime = "MWT";
            public const string MaxWaitingTimeCallId = "MWC";
            public const string MSAccessToken = "MST";

            /// <summary>
            /// Each counter in this block has a VIP twin, but the keys follow no common suffix
            /// (NAB/NAV, NOV/NVV, NSRV/NSVV), so look each one up rather than deriving it.
            /// </summary>
            public const string NAbandoned = "NAB";
            public const string NAbandonedVIP = "NAV";
            public const string NAvailableChannels = "NC";
            public const string Name = "N";
            public const string NExceedingWaitingTime = "NEXW";
            public const string NExceedingWaitingTimeVIP = "NEXV";
            public const string NMissed = "NMS";
            public const string NMissedVIP = "NMV";
            public const string NOverflowed = "NOV";
            public const string NOverflowedVIP = "NVV";
            public const string NServed = "NSRV";
            public const string NServedVIP = "NSVV";
            public const string NAnswered = "NA";
            public const string NMinutes = "NMT";
            public const string NewServerIP = "NS";
            public const string NewServerPort = "NP";
            public const string NewValue = "NV";
            public const string NextCallRequestActive = "NCRA";
            public const string Note = "NT";

            public const string OldValue = "OV";
            public const string OtherServersList = "OSL";
            public const string OtherSecureServersList = "OSSL";

            public const string ParkNumber = "PN";
            public const string Password = "PW";
            public const string PresenceUserInfo = "PUI";
            /// <summary>
            /// "PE" matches ProfileClientDataID.PrimaryExt, while JalravoUserCalls and
            /// RecordID.UserCalls send the primary extension as "UPE".
            /// </summary>
            public const string PrimaryExt = "PE";
            public const string PropertyName = "PN";

            public const string ParkDN = "PKD";
            public const string ParkedNumber = "PKN";
            /// <summary>
            /// Same key as CallItemIDString.RemoteNumberNationISOCode; JalravoCallHistoryItemID
            /// uses "RIC" for its field of that name.
            /// </summary>
            public const string RemoteNumberNationISOCode = "RNC";
            public const string ParkedName = "PKA";
            /// <summary>
            /// The parked-by keys "PKB" and "PKE" match CallItemIDString.
            /// </summary>
            public const string ParkedByNumber = "PKB";
            public const string ParkedByName = "PKE";

            /// <summary>
            /// Matches CallItemIDString.RedirectingNumber; in JalravoCallHistoryItemID, "RN" is
            /// RemoteName.
            /// </summary>
            public const string RedirectingNumber = "RN";
            public const string ParamList = "PL";
            public const string PauseTime = "PTM";
            public const string PauseType = "PTP";
            public const string PhoneNumber = "PhN"; //single phone for a given type
            public const string PhoneNumbers = "PhL"; //a list of phone numbers
            public const string PhoneNumberRegex = "RXP";

            public const string Query = "QR";
            public const string QueryDetails = "QRD";
            /// <summary>
            /// QueueID, QueueName and QueuePhoneNumber share "QI", "QN" and "QP" with
            /// CallItemIDString.
            /// </summary>
            public const string QueueID = "QI";
            public const string QueueName = "QN";
            public const string QueuePhoneNumber = "QP";
            public const string QueueStatus = "QS";
            public const string QueueType = "QT";
            public const string QueueList = "QL";
            public const string QueueAgentInfo = "QA";
            public const string QueueInstancePermissionList = "QIPL";
            public const string QueueGlobalPermissionList = "QGPL";
            public const string QueuePauseReasons = "QPR";

            public const string RelatedCallID = "RI";
            /// <summary>
            /// Key of ContactPhotoResponse.RequestId.
            /// </summary>
            public const string RequestId = "REQ";
            /// <summary>
            /// "RS" is also the key of Reason on CalendarTokenFailedResp and
            /// ConvAIChatTokenFailedResp.
            /// </summary>
            public const string Response = "RS";
            public const string RuntimeValue = "RV";
            public const string ReadyTime = "RT";
            public const string ReadyAgentsCount = "RA";

            public const string SubscribedAgentsCount = "SA";
            public const string SpeakingAgentsCount = "SC";
            public const string SettingsURL = "SU";
            public const string SearchID = "SI";
            public const string SearchValue = "SV";
            public const string SearchField = "SF";
            public const string SearchFields = "SFS";
            public const string OrderableFields = "OFS";
            /// <summary>
            /// "ST" is StartTime in CallItemIDString and JalravoCallHistoryItemID, and Status in
            /// BusyLampFieldItemID.
            /// </summary>
            public const string SearchContactType = "ST";
            public const string SharedValue = "SH";
            public const string ServerAvailableFeatures = "FTR";
            public const string ServerHostName = "SHN";
            public const string ServerSideNow = "SSN";
            public const string ServerVersion = "SVR";
            public const string SipUriRegex = "RXU";
            public const string SearchFieldsValues = "ASF";
            public const string SearchGroupId = "SGID";
            public const string SsoBaseUri = "SSOU";
            public const string SsoClientId = "SSOC";
            public const string SsoClientSecret = "SSOCS";
            public const string SsoAuthorizationEndpoint = "SSOA";
            public const string SsoTokenEndpoint = "SSOT";
            public const string SsoScopes = "SSOS";

            public const string TalkTime = "TT";
            public const string TelephonyStatus = "TS";
            public const string TelephonyPresence = "TPR";
            /// <summary>
            /// Same key as BusyLampFieldItemID.ForwardDestination.
            /// </summary>
            public const string ForwardDestination = "PFD";
            public const string TerminationReason = "TR";
            public const string TimeFilter = "TF";
            public const string TotConversationTime = "TCT";

            public const string UseConsultative = "UC";
            public const string UserProfile = "UP";
            /// <summary>
            /// "UN" is the user name key in JalravoUserCalls and in every RecordID class that has a
            /// user name field.
            /// </summary>
            public const string UserName = "UN";
            public const string UserSettings = "US";
            public const string UserFavourites = "UF";
            public const string UserSpeedDialList = "US";
            public const string UpdateCallHistory = "UCH";
            public const string UserObjectID = "UID";

            public const string XmlContent = "XC";

            public const string WaitingCalls = "WC";
            public const string WaitingTime = "WT";
            public const string WrapUpTime = "WUT";
            public const string VipWaitingCalls = "VWC";

            /// <summary>
            /// AgentStatusReason and AgentStatusDuration each add one letter to "AS", the key of
            /// AgentStatus.
            /// </summary>
            public const string AgentStatusReason = "ASR";
            public const string AgentStatusDuration = "ASD";
            public const string UrlRegex = "RXUR";
            public const string BaseURI = "BURI";

            public const string Dtmf = "DTM";
        }
    }
}
