/*
 * Defines the messages a server sends to its clients, one class per message kind, each deriving
 * from ServerMessage. Each constructor sets MessageTypeID to the matching JalravoMessageType
 * value, and many also create their collections and nested objects, so a new message already has
 * non-null containers before any data is added. Json.NET attributes map properties to short wire
 * keys. The same key can carry different types in different classes, so a key only makes sense
 * together with the message type. Each class overrides Accept to call visitor.Visit(this), so an
 * IServerMessageVisitor handles the concrete class without casts.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;
#pragma warning disable 1591

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    /// <summary>
    /// Carries an availability response plus connection id, server version, base URI, a parameter
    /// list and two JalravoServerInfo lists, which are kept apart under the keys OSL and OSSL.
    /// </summary>
    public class ServerAvailable
        : ServerMessage
    {
        public ServerAvailable()
        {
            MessageTypeID = JalravoMessageType.General_ServerAvailable;
            // Assigning null here matches the reference default. Under Json.NET's default null
            // handling, an unassigned id is still written as "CID": null rather than being left
            // out.
            ConnectionID = null;
            // Both server lists exist from construction because their setters are private, so
            // outside code adds entries to these instances. Json.NET can still assign them when
            // reading, because it uses non-public setters on members that carry JsonProperty.
            OtherServersList = new List<JalravoServerInfo>();
            OtherSecureServersList = new List<JalravoServerInfo>();
        }

        [JsonProperty("RS")]
        public JalravoServerAvailableResponse Response
        { get; set; }

        [JsonProperty("CID")]
        public string ConnectionID
        { get; set; }

        /// <summary>
        /// Obsolete only makes C# code that touches this property raise a compiler warning.
        /// Json.NET ignores the attribute, so NS is still written and read like any other key. The
        /// same applies to NP below.
        /// </summary>
        [JsonProperty("NS")]
        [Obsolete]
        public string NewServerIP
        { get; set; }

        [JsonProperty("NP")]
        [Obsolete]
        public string NewServerPort
        { get; set; }

        [JsonProperty("SVR")]
        public string ServerVersion
        { get; set; }

        [JsonProperty("BURI")]
        public string BaseURI
        { get; set; }

        /// <summary>
        /// Unlike the two server lists, ParamList is not created by the constructor and stays null
        /// until assigned.
        /// </summary>
        [JsonProperty("PL")]
        public List<string> ParamList
        { get; set; }

        [JsonProperty("OSL")]
        public List<JalravoServerInfo> OtherServersList { get; private set; }

        [JsonProperty("OSSL")]
        public List<JalravoServerInfo> OtherSecureServersList { get; private set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            // Here `this` has the static type ServerAvailable, so overload resolution picks the
            // Visit overload for this class at compile time. That is why every class repeats an
            // otherwise identical Accept: a single base-class version would only ever pass the
            // base type.
            visitor.Visit(this);
        }
    }

    /// <summary>
    /// Carries a single access token string under ATK.
    /// </summary>
    public class AcsInfo
        : ServerMessage
    {
        public AcsInfo()
        {
            MessageTypeID = JalravoMessageType.General_AcsInfo;
        }

        [JsonProperty("ATK")]
        public string AccessToken
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    /// <summary>
    /// Has no payload of its own. The General_AcsInfoTokenError type set in the constructor is the
    /// whole content of the message.
    /// </summary>
    public class AcsInfoFailedResp
        : ServerMessage
    {
        public AcsInfoFailedResp()
        {
            MessageTypeID = JalravoMessageType.General_AcsInfoTokenError;
        }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    /// <summary>
    /// Carries the login type and the SSO client settings: client id and secret, authorization and
    /// token endpoints, and scopes.
    /// </summary>
    public class AuthenticationInfo
        : ServerMessage
    {
        public AuthenticationInfo()
        {
            MessageTypeID = JalravoMessageType.General_UserLoginType;
        }

        [JsonProperty("LTY")]
        public LoginType LoginType
        { get; set; }

        /// <summary>
        /// Unlike the other obsolete members in this file, the attribute carries a message. That
        /// text appears in the compiler warning for any code that uses the property, while SSOU
        /// stays on the wire unchanged.
        /// </summary>
        [JsonProperty("SSOU"), Obsolete("This property is maintained only for backward compatibility with Legacy Attendant Console client")]
        public string LegacyCognitoBaseUri
        { get; set; }

        [JsonProperty("SSOC")]
        public string SsoClientId
        { get; set; }

        [JsonProperty("SSOCS")]
        public string SsoClientSecret
        { get; set; }

        [JsonProperty("SSOA")]
        public string SsoAuthorizationEndpoint
        { get; set; }

        [JsonProperty("SSOT")]
        public string SsoTokenEndpoint
        { get; set; }

        /// <summary>
        /// Declared as IEnumerable and left null by the constructor. When SSOS is present, Json.NET
        /// creates a concrete list to hold the strings. When it is absent, the property stays null.
        /// </summary>
        [JsonProperty("SSOS")]
        public IEnumerable<string> SsoScopes
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class AuthResponse
        : ServerMessage
    {
        public AuthResponse()
        {
            MessageTypeID = JalravoMessageType.General_AuthResponse;
            // The profile is created up front, so reading UserProfile on a freshly built response
            // never gives null, even when AR is false.
            UserProfile = new JalravoProfileClientData();
        }

        /// <summary>
        /// Indicate if a client is authorized to access the server or not
        /// </summary>
        [JsonProperty("AR")]
        public bool AuthorizationResponse
        { get; set; }

        [JsonProperty("UP")]
        public JalravoProfileClientData UserProfile
        { get; set; }

        /// <summary>
        /// Listing set before get has no effect. The value travels as a plain JSON integer under AE
        /// and is 0 when never assigned.
        /// </summary>
        [JsonProperty("AE")]
        public int ATT_EvaluationDaysLeft
        { set; get; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class KeepAliveAck
        : ServerMessage
    {
        public KeepAliveAck()
        {
            MessageTypeID = JalravoMessageType.General_KeepAliveAck;
        }

        /// <summary>
        /// A public field, not a property. Json.NET serializes public fields the same way, so CT is
        /// written in ISO 8601 form under its default date settings. An unassigned field sends
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty("CT")]
        public DateTime CurrentServerTime;

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    /// <summary>
    /// A payload-free notice, identified only by its message type, as is NotifyNewUserSettings
    /// below.
    /// </summary>
    public class NotifyNewAppSettings
        : ServerMessage
    {
        public NotifyNewAppSettings()
        {
            MessageTypeID = JalravoMessageType.General_NotifyNewAppSettings;
        }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class NotifyNewUserSettings
        : ServerMessage
    {
        public NotifyNewUserSettings()
        {
            MessageTypeID = JalravoMessageType.General_NotifyNewUserSettings;
        }
        
        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    /// <summary>
    /// Has the same shape as GenericError (ED, EN and PL with the same types) plus an optional
    /// sub-code. A handler that treats both alike can read the three shared keys the same way.
    /// </summary>
    public class CommandError
        : ServerMessage
    {
        public CommandError()
        {
            MessageTypeID = JalravoMessageType.General_CommandError;
            // Created here so senders can append parameters directly. A message with no parameters
            // is written as "PL": [] rather than null.
            ParamList = new List<string>();
        }

        [JsonProperty("ED")]
        public string ErrorDescription
        { get; set; }

        /// <summary>
        /// The error number is a string, not an integer, so it is compared as text. For example,
        /// "07" and "7" are different values.
        /// </summary>
        [JsonProperty("EN")]
        public string ErrorNumber
        { get; set; }

        [JsonProperty("PL")]
        public List<string> ParamList
        { get; set; }

        /// <summary>
        /// Nullable, so an error without a sub-code is written as null under ESC. A missing or null
        /// key reads back as null rather than as the enum's zero member.
        /// </summary>
        [JsonProperty("ESC")]
        public Nullable<enJalravoSubErrorCodes> ErrorSubCode
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class GenericError
        : ServerMessage
    {
        public GenericError()
        {
            MessageTypeID = JalravoMessageType.General_GenericError;
            ParamList = new List<string>();
        }

        [JsonProperty("ED")]
        public string ErrorDescription
        { get; set; }

        [JsonProperty("EN")]
        public string ErrorNumber
        { get; set; }

        [JsonProperty("PL")]
        public List<string> ParamList
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    /// <summary>
    /// The settings travel as one XML document packed into a single JSON string under XC. Json.NET
    /// only escapes the characters, so parsing the XML happens elsewhere. UserSettings below uses
    /// the same key and shape.
    /// </summary>
    public class AppSettings
        : ServerMessage
    {
        public AppSettings()
        {
            MessageTypeID = JalravoMessageType.General_AppSettings;
        }

        [JsonProperty("XC")]
        public string XmlContent
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class UserSettings
        : ServerMessage
    {
        public UserSettings()
        {
            MessageTypeID = JalravoMessageType.General_UserSettings;
        }

        [JsonProperty("XC")]
        public string XmlContent
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class UserSpeedDial
        : ServerMessage
    {
        public UserSpeedDial()
        {
            MessageTypeID = JalravoMessageType.General_UserSpeedDial;
            // The speed-dial list is created in advance, so UserSpeedDialList is non-null on a new
            // message.
            UserSpeedDialList = new JalravoUserSpeedDialList();
        }

        [JsonProperty("US")]
        public JalravoUserSpeedDialList UserSpeedDialList
        { get; set; }

        /// <summary>
        /// A public field, serialized under IU like a property. It is false unless set.
        /// </summary>
        [JsonProperty("IU")]
        public bool IsClientUpdated;

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class CallHistory
        : ServerMessage
    {
        public CallHistory()
        {
            MessageTypeID = JalravoMessageType.General_CallHistory;
            // The field is typed as IList but initialized with a List. Any IList assigned later is
            // also accepted.
            CallHistoryList = new List<JalravoCallHistoryItem>();
            // Setting false repeats the bool default and makes the initial state explicit.
            UpdateCallHistory = false;
        }

        [JsonProperty("CH")]
        public IList<JalravoCallHistoryItem> CallHistoryList
        { get; set; }

        [JsonProperty("UCH")]
        public bool UpdateCallHistory
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    /// <summary>
    /// Payload-free acknowledgement, identified only by its message type.
    /// </summary>
    public class LogoffAck
        : ServerMessage
    {
        public LogoffAck()
        {
            MessageTypeID = JalravoMessageType.General_LogoffAck;
        }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class ContactDetails
        : ServerMessage
    {
        public ContactDetails()
        {
            MessageTypeID = JalravoMessageType.General_ContactDetails;
            // ContactInformation is created in advance, but Result is left at its type's default
            // until a sender assigns it.
            ContactInformation = new JalravoContactInfo();
        }

        [JsonProperty("GCR")]
        public JalravoGetContactResult Result
        { get; set; }

        [JsonProperty("CF")]
        public JalravoContactInfo ContactInformation
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    /// <summary>
    /// Reports which setting changed and its new value, which is always carried as a string
    /// whatever the setting's type.
    /// </summary>
    public class ChangeUserSettingsAck : ServerMessage
    {
        public ChangeUserSettingsAck()
        {
            MessageTypeID = JalravoMessageType.General_ChangeUserSettingsAck;
        }

        /// <summary>
        /// Here PN carries a JalravoPropertyChange. The park messages further down use the same key
        /// for a string, so the key's meaning depends on the message class.
        /// </summary>
        [JsonProperty("PN")]
        public JalravoPropertyChange PropertyName
        { get; set; }

        [JsonProperty("NV")]
        public string NewValue
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    /// <summary>
    /// Carries four regular-expression patterns as plain strings. JSON escaping doubles each
    /// backslash, so the pattern \d+ appears on the wire as "\\d+" and reads back as \d+.
    /// </summary>
    public class ValidationSettings
        : ServerMessage
    {
        public ValidationSettings()
        {
            MessageTypeID = JalravoMessageType.General_ValidationSettings;
        }

        [JsonProperty("RXP")]
        public string PhoneNumberRegex
        { get; set; }

        [JsonProperty("RXU")]
        public string SipUriRegex
        { get; set; }

        [JsonProperty("RXE")]
        public string EmailRegex
        { get; set; }

        [JsonProperty("RXUR")]
        public string UrlRegex
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class RuntimeSettings
        : ServerMessage
    {
        public RuntimeSettings()
        {
            MessageTypeID = JalravoMessageType.General_RuntimeSettings;
            // All three members are created in advance, so the runtime value, shared value and
            // feature list are non-null on a new message.
            RuntimeValue = new JalravoRuntimeValueDetails();
            SharedValue = new JalravoSharedValuesClientServer();
            ServerAvailableFeatures = new List<JalravoServerAvailableFeatures>();
        }

        [JsonProperty("RV")]
        public JalravoRuntimeValueDetails RuntimeValue
        { get; set; }

        [JsonProperty("SH")]
        public JalravoSharedValuesClientServer SharedValue
        { get; set; }

        [JsonProperty("FTR")]
        public List<JalravoServerAvailableFeatures> ServerAvailableFeatures
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class QueueAgentStatus
        : ServerMessage
    {
        public QueueAgentStatus()
        {
            MessageTypeID = JalravoMessageType.Queue_AgentStatus;
            // QueueID is an int and defaults to 0 when not set. Only QueueAgentInfo is created
            // here.
            QueueAgentInfo = new JalravoRTQueueAgentInfo();
        }

        [JsonProperty("QI")]
        public int QueueID
        { get; set; }

        [JsonProperty("QA")]
        public JalravoRTQueueAgentInfo QueueAgentInfo
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class QueueList
        : ServerMessage
    {

        public QueueList()
        {
            MessageTypeID = JalravoMessageType.Queue_List;
            // Both lists are created so an empty queue list is written as [] rather than null.
            QueueGlobalPermissionList = new List<JalravoQmeGlobalPermissionID>();
            InfoQueueList = new List<JalravoInfoQueue>();
        }

        [JsonProperty("QL")]
        public List<JalravoInfoQueue> InfoQueueList
        { get; set; }

        [JsonProperty("QGPL")]
        public List<JalravoQmeGlobalPermissionID> QueueGlobalPermissionList
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class QueueAgentsList
        :ServerMessage
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the list exists as soon as the
        /// object is created. The property setter below can still replace it, including with null.
        /// </summary>
        private List<JalravoQueueBasicAgentInfo> _agentBasicInfoList = new List<JalravoQueueBasicAgentInfo>();
        public QueueAgentsList()
        {
            MessageTypeID = JalravoMessageType.Queue_AgentsList;
        }
        
        [JsonProperty("ABL")]
        public List<JalravoQueueBasicAgentInfo> QueueBasicAgentInfoList
        {
            get { return _agentBasicInfoList; }
            set { _agentBasicInfoList = value; }
        }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    /// <summary>
    /// Carries a snapshot of one queue: its id, type and status, waiting-call figures, agent counts
    /// by state, and the current call and agent lists.
    /// </summary>
    public class QueueRTInfo
        :ServerMessage
    {
        private List<JalravoRTQueueAgentInfo> agentList = new List<JalravoRTQueueAgentInfo>();
        private List<JalravoQueueCallDetails> callList = new List<JalravoQueueCallDetails>();
        
        public QueueRTInfo()
        {
            MessageTypeID = JalravoMessageType.Queue_RTInfo;
        }

        [JsonProperty("QI")]
        public int QueueID
        { get; set; }

        [JsonProperty("QT")]
        public JalravoQueueType QueueType
        { get; set; }

        [JsonProperty("QS")]
        public JalravoQueueStatusType QueueStatus
        { get; set; }

        [JsonProperty("WC")]
        public int WaitingCalls
        { get; set; }

        /// <summary>
        /// Nullable, so a missing VIP figure (null) stays distinct from a reported count of 0.
        /// </summary>
        [JsonProperty("VWC")]
        public int? VipWaitingCalls
        { get; set; }

        /// <summary>
        /// Json.NET writes a TimeSpan as its standard string form, so a 90-second wait is sent as
        /// "00:01:30". When nothing is set, the key carries null.
        /// </summary>
        [JsonProperty("MWT")]
        public TimeSpan? MaxWaitingTime
        { get; set; }

        [JsonProperty("MWC")]
        public string MaxWaitingTimeCallId
        { get; set; }

        [JsonProperty("SA")]
        public int SubscribedAgentsCount
        { get; set; }

        [JsonProperty("AA")]
        public int AvailableAgentsCount
        { get; set; }

        [JsonProperty("RA")]
        public int ReadyAgentsCount
        { get; set; }

        [JsonProperty("SC")]
        public int SpeakingAgentsCount
        { get; set; }

        [JsonProperty("BA")]
        public int BusyAgentsCount
        { get; set; }

        [JsonProperty("NC")]
        public int NAvailableChannels
        { get; set; }

        /// <summary>
        /// The public property wraps the inline-initialized field. Reading it on a new message
        /// gives an empty list, and assigning it replaces the whole list.
        /// </summary>
        [JsonProperty("CL")]
        public List<JalravoQueueCallDetails> CallList
        { get { return callList; } set { callList = value; } }

        /// <summary>
        /// Same pattern as CallList: backed by a field initialized to an empty list.
        /// </summary>
        [JsonProperty("AL")]
        public List<JalravoRTQueueAgentInfo> AgentList
        { get { return agentList; } set { agentList = value; } }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    /// <summary>
    /// Shares keys CI and UN with QueuePickupCallResp and adds AC, a bool that is false unless set.
    /// </summary>
    public class QueueBookCallResp
        : ServerMessage
    {
        public QueueBookCallResp()
        {
            MessageTypeID = JalravoMessageType.Queue_BookCallResp;
        }

        [JsonProperty("CI")]
        public string CallID
        { get; set; }

        [JsonProperty("UN")]
        public string UserName
        { get; set; }

        [JsonProperty("AC")]
        public bool AnswerCall
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class QueuePickupCallResp
        : ServerMessage
    {
        public QueuePickupCallResp()
        {
            MessageTypeID = JalravoMessageType.Queue_PickupCallResp;
        }

        [JsonProperty("CI")]
        public string CallID
        { get; set; }

        [JsonProperty("UN")]
        public string UserName
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class QueueAvailableReasons
        :ServerMessage
    {
        public QueueAvailableReasons()
        {
            MessageTypeID = JalravoMessageType.Queue_AvailableReasons;
        }

        /// <summary>
        /// Left null by the constructor. It holds whatever sequence Json.NET builds from QPR, or
        /// stays null if the key is missing.
        /// </summary>
        [JsonProperty("QPR")]
        public IEnumerable<QueueAgentStatusReason> Pause
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class QueueStatsResp
        : ServerMessage
    {
        public QueueStatsResp()
        {
            MessageTypeID = JalravoMessageType.Queue_GetCDRStatisticsResp;
        }

        /// <summary>
        /// FD and QR carry two QueueStatsData values of the same type. Neither is created by the
        /// constructor, so both are null until assigned.
        /// </summary>
        [JsonProperty("FD")]
        public QueueStatsData FullDay
        { get; set; }

        [JsonProperty("QR")]
        public QueueStatsData Query
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class QueueAgentsStatsResp
        : ServerMessage
    {
        public QueueAgentsStatsResp()
        {
            MessageTypeID = JalravoMessageType.Queue_GetAgentStatisticsResp;
        }

        [JsonProperty("FD")]
        public QueueAgentStatsData FullDay
        { get; set; }

        [JsonProperty("QR")]
        public QueueAgentStatsData Query
        { get; set; }

        /// <summary>
        /// Initialized inline so the dictionary exists before the constructor body runs, even
        /// though it is declared after the properties above.
        /// </summary>
        private Dictionary<int, QueueAgentStatsData> _fullDayQueuesStats = new Dictionary<int, QueueAgentStatsData>();

        /// <summary>
        /// Json.NET writes int dictionary keys as JSON property names. An entry with key 7 appears
        /// as "7": {...} under FDD and is parsed back to the integer 7 on read.
        /// </summary>
        [JsonProperty("FDD")]
        public Dictionary<int, QueueAgentStatsData> FullDayQueuesDetails
        { 
            get { return _fullDayQueuesStats; } 
            set { _fullDayQueuesStats = value; } 
        }

        private Dictionary<int, QueueAgentStatsData> _queryQueuesStats = new Dictionary<int, QueueAgentStatsData>();

        /// <summary>
        /// Same structure as FullDayQueuesDetails, under QRD, with its own inline-initialized
        /// backing dictionary.
        /// </summary>
        [JsonProperty("QRD")]
        public Dictionary<int, QueueAgentStatsData> QueryQueuesDetails 
        { 
            get { return _queryQueuesStats; } 
            set { _queryQueuesStats = value; } 
        }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }

    }

    public class QueueCallHistoryResp
        : ServerMessage
    {
        public QueueCallHistoryResp()
        {
            MessageTypeID = JalravoMessageType.Queue_GetCDRResp;
        }

        /// <summary>
        /// Declared below the constructor, but field initializers run before any constructor body,
        /// so the list exists by the time the constructor runs.
        /// </summary>
        private List<JalravoQueueCallHistoryDetails> cdr_list = new List<JalravoQueueCallHistoryDetails>();

        [JsonProperty("CL")]
        public List<JalravoQueueCallHistoryDetails> CallHistory
        { get { return cdr_list; } set { cdr_list = value; } }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class CallControlLineCallData
        :ServerMessage
    {
        /// <summary>
        /// A public field without JsonProperty. Under Json.NET's default naming it is written under
        /// its own C# name, singleLineCallDataList, rather than a short key, so renaming the field
        /// changes the wire format.
        /// </summary>
        public List<JalravoSingleLineCallData> singleLineCallDataList = new List<JalravoSingleLineCallData>();
        
        public CallControlLineCallData()
        {
            MessageTypeID = JalravoMessageType.CallControl_LineCallData;
        }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class CallControlCallData
        : ServerMessage
    {
        public CallControlCallData()
        {
            MessageTypeID = JalravoMessageType.CallControl_CallData;
            // CallDetails is created up front. LineID and Extension stay null until assigned.
            CallDetails = new JalravoCallItem();
        }

        [JsonProperty("LI")]
        public string LineID
        { get; set; }

        /// <summary>
        /// The obsolete IT key sits next to its replacement EX. Both are serialized, so a sender
        /// that fills only Extension writes "IT": null under default null handling.
        /// </summary>
        [JsonProperty("IT"), Obsolete]
        public string LegacyExtensionFor2020Winter1
        { get; set; }

        [JsonProperty("EX")]
        public string Extension
        { get; set; }

        [JsonProperty("CD")]
        public JalravoCallItem CallDetails
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class CallControlCallStatus
        : ServerMessage
    {
        public CallControlCallStatus()
        {
            MessageTypeID = JalravoMessageType.CallControl_CallStatus;
        }

        [JsonProperty("LI")]
        public string LineID
        { get; set; }
        
        [JsonProperty("IT"), Obsolete]
        public string LegacyExtensionFor2020Winter1
        { get; set; }

        [JsonProperty("EX")]
        public string Extension
        { get; set; }

        [JsonProperty("CI")]
        public string CallID
        { get; set; }

        [JsonProperty("CS")]
        public JalravoCallStatus CallStatus
        { get; set; }

        /// <summary>
        /// Declared private, yet JsonProperty makes Json.NET read and write it under CSD. Outside
        /// the serializer, only code inside this class can reach it.
        /// </summary>
        [JsonProperty("CSD")]
        private string CallStatusDetail
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }

    }

    /// <summary>
    /// Has the same two keys as CallControlCallUnparked. The two messages are told apart only by
    /// their message type.
    /// </summary>
    public class CallControlCallParked
        : ServerMessage
    {
        public CallControlCallParked()
        {
            MessageTypeID = JalravoMessageType.CallControl_CallParked;
        }

        [JsonProperty("CI")]
        public string CallID
        { get; set; }

        /// <summary>
        /// PN is a string here, unlike the JalravoPropertyChange that ChangeUserSettingsAck sends
        /// under the same key.
        /// </summary>
        [JsonProperty("PN")]
        public string ParkNumber
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class CallControlCallUnparked
        : ServerMessage
    {
        public CallControlCallUnparked()
        {
            MessageTypeID = JalravoMessageType.CallControl_CallUnparked;
        }

        [JsonProperty("CI")]
        public string CallID
        { get; set; }

        [JsonProperty("PN")]
        public string ParkNumber
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    /// <summary>
    /// Describes a parked call: its ids and status, the park DN, the parked party's and parker's
    /// numbers and names, plus optional contact details and a note.
    /// </summary>
    public class CallControlNotifyParkState
        : ServerMessage
    {
        public CallControlNotifyParkState()
        {
            MessageTypeID = JalravoMessageType.CallControl_NotifyParkState;
        }

        [JsonProperty("CI")]
        public string CallID
        { get; set; }

        [JsonProperty("CPBX")]
        public string CallPbxID
        { get; set; }

        [JsonProperty("CS")]
        public JalravoCallStatus CallStatus
        { get; set; }

        [JsonProperty("PKD")]
        public string ParkDN
        { get; set; }

        [JsonProperty("PKN")]
        public string ParkedNumber
        { get; set; }
        
        /// <summary>
        /// ISO Code of the nation which identifies the nation of the remote party.
        /// This field is optional and can be empty if the nation is not available.
        /// </summary>
        [JsonProperty("RNC")]
        public string RemoteNumberNationISOCode
        { get; set; }

        [JsonProperty("PKA")]
        public string ParkedName
        { get; set; }

        [JsonProperty("PKB")]
        public string ParkedByNumber
        { get; set; }

        [JsonProperty("PKE")]
        public string ParkedByName
        { get; set; }

        /// <summary>
        /// Uses the same CF key and type as ContactDetails, but nothing creates it here, so it is
        /// null unless a sender fills it.
        /// </summary>
        [JsonProperty("CF")]
        public JalravoContactInfo ContactInformation
        { get; set; }

        [JsonProperty("NT")]
        public Note Note
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }

    }

    public class CallControlClientMakeCall
        : ServerMessage
    {
        public CallControlClientMakeCall()
        {
            MessageTypeID = JalravoMessageType.CallControl_ClientMakeCall;
        }

        /// <summary>
        /// The only payload is the destination number, held as a string so leading zeros and
        /// symbols are kept.
        /// </summary>
        [JsonProperty("DN")]
        public string DestinationNumber
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class CallControlLineCallStatus : ServerMessage
    {
        public CallControlLineCallStatus()
        {
            MessageTypeID = JalravoMessageType.CallControl_LineStatus;
        }

        [JsonProperty("LIS")]
        public CallControlLineStatus Status  { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }

        /// <summary>
        /// A nested enum, so outside code names it as
        /// CallControlLineCallStatus.CallControlLineStatus. Json.NET writes enums as numbers by
        /// default (InService as 0, OutOfService as 1), so reordering the members changes their
        /// wire values.
        /// </summary>
        public enum CallControlLineStatus
        {
            InService,
            OutOfService
        }
    }

    public class CallRecordingCommandSuccess
        :ServerMessage
    {
        public CallRecordingCommandSuccess()
        {
            // Names only the line. Its failure counterpart below adds a JalravoCallRecordingError
            // under CRX.
            MessageTypeID = JalravoMessageType.CallRecording_CommandSuccess;
        }

        [JsonProperty("LI")]
        public string LineId
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class CallRecordingCommandFailure
        : ServerMessage
    {
        public CallRecordingCommandFailure()
        {
            MessageTypeID = JalravoMessageType.CallRecording_CommandFailure;
        }

        [JsonProperty("LI")]
        public string LineId
        { get; set; }

        [JsonProperty("CRX")]
        public JalravoCallRecordingError Error
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class BusyLampFieldStatus
        : ServerMessage
    {
        public BusyLampFieldStatus()
        {
            // BL is created up front but BI is not. A message therefore carries an empty list and
            // a null single item until one of them is filled.
            MessageTypeID = JalravoMessageType.BusyLampField_Status;
            BLFItemsList = new List<JalravoBusyLampFieldItem>();
        }

        [JsonProperty("BI")]
        public JalravoBusyLampFieldItem BLFItem
        { get; set; }

        [JsonProperty("BL")]
        public List<JalravoBusyLampFieldItem> BLFItemsList
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class SearchContactsSimple
        : ServerMessage
    {
        public SearchContactsSimple()
        {
            MessageTypeID = JalravoMessageType.SearchContact_Simple;
            ContactInfoList = new List<JalravoContactInfo>();
            // Setting false repeats the bool default. FR stays false unless a sender marks that
            // more results exist.
            FurtherResults = false;
        }

        [JsonProperty("SI")]
        public string SearchID
        { get; set; }

        /// <summary>
        /// Getter-only, so it can only be assigned in the constructor. When reading, Json.NET finds
        /// no setter and adds the CIL items into this existing list instead of replacing it.
        /// </summary>
        [JsonProperty("CIL")]
        public List<JalravoContactInfo> ContactInfoList
        {
            get;
        }

        [JsonProperty("FR")]
        public bool FurtherResults
        { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class RejectedContactsSearch : ServerMessage
    {
        public RejectedContactsSearch()
        {
            MessageTypeID = JalravoMessageType.Speedy_RejectedSearch;
        }

        /// <summary>
        /// The C# name is SearchId here and SearchID in SearchContactsSimple, but both map to the
        /// key SI, so the JSON is the same either way.
        /// </summary>
        [JsonProperty("SI")]
        public string SearchId { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class DirectoryList : ServerMessage
    {
        public DirectoryList()
        {
            MessageTypeID = JalravoMessageType.Speedy_UserDirList;
            Directories = new List<DirectoryInfo>();
        }

        /// <summary>
        /// Getter-only like ContactInfoList. The constructor's list is the only instance, and
        /// deserialized entries are added to it.
        /// </summary>
        [JsonProperty("DL")]
        public List<DirectoryInfo> Directories
        {
            get;
        }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class AddContactInSpeedyResponse
        : ServerMessage
    {
        public AddContactInSpeedyResponse()
        {
            MessageTypeID = JalravoMessageType.Speedy_AddContactResponse;
        }

        [JsonProperty("ECR")]
        public JalravoEditContactResult Result
        {
            get; set;
        }

        /// <summary>
        /// An int that reads 0 when the CO key is absent. The edit and delete responses below carry
        /// only the shared ECR result.
        /// </summary>
        [JsonProperty("CO")]
        public int ContactId
        {
            get; set;
        }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class EditContactInSpeedyResponse
        : ServerMessage
    {
        public EditContactInSpeedyResponse()
        {
            MessageTypeID = JalravoMessageType.Speedy_EditContactResponse;
        }

        [JsonProperty("ECR")]
        public JalravoEditContactResult Result
        {
            get; set;
        }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    public class DeleteContactInSpeedyResponse
        : ServerMessage
    {
        public DeleteContactInSpeedyResponse()
        {
            MessageTypeID = JalravoMessageType.Speedy_DeleteContactResponse;
        }

        /// <summary>
        /// Same ECR key and JalravoEditContactResult type as the add and edit responses. The
        /// message type alone tells a reader which operation the result belongs to.
        /// </summary>
        [JsonProperty("ECR")]
        public JalravoEditContactResult Result
        {
            get; set;
        }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }
}
