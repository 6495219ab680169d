/*
 * Key tables for the records nested inside messages: contact info, client profile, speed dials,
 * busy lamp field items, presence, call history, external contacts, notes, call recording errors
 * and user calls. Each class maps a field name to its short JSON key. The same key can mean
 * different fields in different classes, so a key is read only against the class of the record it
 * sits in.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility.RecordID
{
    //JALRAVO_CONTACT_INFO_DATA record
    public class ContactInfoID
    {
        /// <summary>
        /// Each phone field has an alias key formed by adding "A": BP/BPA, FX/FXA, HP/HPA, MB/MBA
        /// and MP/MPA.
        /// </summary>
        public const string ContactEditable = "CED";

        public const string BusinessPhone = "BP";
        public const string BusinessPhoneAlias = "BPA";
        /// <summary>
        /// Here "CI" is the contact ID and "CD" the call ID, the reverse of CallItemIDString, where
        /// "CI" is the call ID and "CD" the conference ID.
        /// </summary>
        public const string ContactID = "CI";
        public const string CompanyName = "CN";
        public const string CallID = "CD";
        public const string Custom1 = "C1";
        public const string Custom2 = "C2";
        public const string Custom3 = "C3";
        public const string Custom4 = "C4";
        public const string Custom5 = "C5";
        public const string Custom6 = "C6";
        public const string Custom7 = "C7";
        public const string Custom8 = "C8";
        public const string Custom9 = "C9";
        /// <summary>
        /// The custom keys run from C1 to C10, so C10 is three characters long while the others are
        /// two.
        /// </summary>
        public const string Custom10 = "C10";
        public const string CostCenter = "CC";
        public const string ContactDirectory = "CY";
        public const string Department = "DP";
        public const string Email = "EM";
        public const string FirstName = "FN";
        public const string Fax = "FX";
        public const string FaxAlias = "FXA";
        public const string HomePhone = "HP";
        public const string HomePhoneAlias = "HPA";
        public const string IsVIP = "IV";
        public const string LastName = "LN";
        public const string MobileBusiness = "MB";
        public const string MobileBusinessAlias = "MBA";
        public const string MobilePrivate = "MP";
        public const string MobilePrivateAlias = "MPA";
        public const string OfficeLocation = "OL";
        public const string PostalAddress = "PA";
        public const string PrimaryextNumber = "PN";
        public const string UserName = "UN";
        public const string HasVoiceMail = "VM";
    }

    public class ProfileClientDataID
    {
        /// <summary>
        /// "CT" here is the console type; the same string is a connection time in call records.
        /// </summary>
        public const string ConsoleType = "CT";
        public const string Email = "EM";
        public const string FirstName = "FN";
        public const string Language = "LA";
        public const string LastName = "LN";
        public const string MacAddress = "MA";
        public const string Username = "UN";
        public const string UserID = "UI";
        public const string PrimaryExt = "PE";
        /// <summary>
        /// ConvAiEnabled shares "CE" with RuntimeValueDetailsID.ContactLabelExternalCustom.
        /// </summary>
        public const string ConvAiEnabled = "CE";
    }

    public class UserSpeedDialID
    {
        public const string ContactID = "CI";
        public const string CompanyName = "CN";
        public const string Email = "EM";
        public const string FirstName = "FN";
        public const string GuiPosition = "GP";
        public const string LastName = "LN";
        public const string Label1 = "L1";
        public const string Label2 = "L2";
        public const string UserName = "UN";
        public const string PhoneNumber = "PN";
        /// <summary>
        /// Speed dial entries use "PN" for the phone number, "PT" for its type and "PI" for the
        /// panel.
        /// </summary>
        public const string PhoneType = "PT";
        public const string PanelID = "PI";
        public const string HasVoiceMail = "VM";
    }

    public class UserSpeedDialListID
    {
        public const string SpeedDialList = "SDL";
    }

    public class BusyLampFieldItemID
    {
        public const string UserName = "UN";
        public const string DN = "DN";
        /// <summary>
        /// "ST" is the status here, whereas call and history records use it for StartTime.
        /// </summary>
        public const string Status = "ST";
        public const string PresenceRichStatus = "PRS";
        public const string PresenceNotes = "PRN";
        public const string PresenceActivities = "PRA";
        public const string NativeNotes = "PNN";
        public const string NativeColor = "PNC";
        public const string NativeModifierDisplayName = "PND";
        public const string NativeModifierUsername = "PNU";
        public const string NativeLastModified = "PNL";
        /// <summary>
        /// ForwardDestination "PFD" and the CSM/CWC monitoring keys match
        /// MessageIDString.ForwardDestination and RecordID.UserCalls.
        /// </summary>
        public const string ForwardDestination = "PFD";
        public const string CanBeSilentMonitored = "CSM";
        public const string CanBeWhisperCoached = "CWC";
    }

    public class PresenceUserInfoItemID
    {
        public const string UserName = "UN";
        public const string Note = "PEN";
        public const string Color = "PEC";
    }

    public class JalravoCallHistoryItemID
    {
        public const string AddressBookID = "AB";
        public const string ConnectionTime = "CT";
        public const string ContactID = "CI";
        public const string EndTime = "ET";
        /// <summary>
        /// "ID" is the same string as HeaderIDString.MessageTypeID.
        /// </summary>
        public const string ID = "ID";
        public const string Incoming = "IC";
        public const string Internal = "IN";
        public const string LocalNumber = "LN";
        public const string RemoteCompanyName = "RC";
        /// <summary>
        /// In history items, "RN" is the remote name and "LN" the local number, not the redirecting
        /// number and last name they key elsewhere.
        /// </summary>
        public const string RemoteName = "RN";
        public const string RemoteNumber = "RE";
        /// <summary>
        /// The remote number's ISO code is "RIC" here but "RNC" in CallItemIDString and
        /// MessageIDString.
        /// </summary>
        public const string RemoteNumberNationISOCode = "RIC";
        public const string StartTime = "ST";
        public const string UtcTimeOffset = "UT";
        public const string LineId = "LID";
        public const string CallId = "CAID";
        public const string OriginalCallId = "OCID";
    }

    public class JalravoExternalContactInformationID
    {
        /// <summary>
        /// Here "CC" is the company name and "CN" the contact name, while ContactInfoID uses "CN"
        /// for the company name.
        /// </summary>
        public const string ContactCompanyName = "CC";
        public const string ContactName = "CN";
        public const string AddressBookID = "AI";
    }

    public class NoteID
    {
        public const string Color = "NCO";
        public const string Text = "NTX";
    }

    public class CallRecordingId
    {
        public const string Error = "CRX";
    }

    public class UserCalls
    {
        /// <summary>
        /// The first seven keys are the same strings as the JsonProperty names on JalravoUserCalls,
        /// where "CI" holds ConnectedCall.
        /// </summary>
        public const string UserName = "UN";
        public const string LastName = "ULN";
        public const string FirstName = "UFN";
        public const string PrimaryExt = "UPE";
        public const string CanBeSilentMonitored = "CSM";
        public const string CanBeWhisperCoached = "CWC";
        public const string CallInfo = "CI";
        /// <summary>
        /// CallId "CID" and Id "ID" are separate keys from CallInfo "CI".
        /// </summary>
        public const string CallId = "CID";
        public const string Id = "ID";
        public const string CallInfoDirection = "CDI";
        public const string CallInfoDuration = "CDU";
        public const string RemoteNumber = "CRU";
        public const string RemoteContactInfo = "CRC";
    }
}
