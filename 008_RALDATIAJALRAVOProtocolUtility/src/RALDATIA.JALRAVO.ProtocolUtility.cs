/*
 * Defines the request messages a client sends under the Jalravo protocol, along with data records
 * for queues, live calls and call history, a protocol version constant and the rules for agent
 * login state changes. Every request class derives from ClientMessage, sets its MessageTypeID in
 * its parameterless constructor and overrides Accept to pass itself to the IClientMessageVisitor
 * overload for its own type. Newtonsoft.Json JsonProperty attributes bind each property to a short
 * wire key, so the JSON depends on those keys and not on property names. The same key can mean
 * different things in different classes. Several classes have identical fields, so only their
 * MessageTypeID tells them apart.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;



namespace RALDATIA.JALRAVO.ProtocolUtility {

#region from qm.inf.client.message/QueueSetReadyRequest.cs 

    /// <summary>
    /// Carries the Queue_SetReadyRequest type. UN names the user, AS holds the bool flag and ASR a
    /// reason identifier; the sender fills all three after construction.
    /// </summary>
    public class QueueSetReadyRequest : ClientMessage 
    {

        public QueueSetReadyRequest() 
        {
            // The type ID is set here rather than left to callers, so every instance carries its
            // JalravoMessageType from the moment it is created, before any property is assigned.
            MessageTypeID = JalravoMessageType.Queue_SetReadyRequest;
        }

        [JsonProperty("UN")]
        public string UserName { get; set; }

        /// <summary>
        /// This is a bool, so if the sender never sets it, it goes out as false under AS.
        /// </summary>
        [JsonProperty("AS")]
        public bool ActivatePause { get; set; }

        [JsonProperty("ASR")]
        public string ReasonId { get; set; }

        /// <summary>
        /// The compiler picks the Visit overload from the static type of this, which here is
        /// QueueSetReadyRequest. That is why every message class repeats this one-line override
        /// instead of inheriting one. A new message class reaches its own handler only if the
        /// visitor declares an overload for it.
        /// </summary>
        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/QueueStatsReq.cs 

    /// <summary>
    /// Identifies one queue by QI and a window of NMinutes under NMT. Both are int and stay 0 if
    /// the sender sets nothing.
    /// </summary>
    public class QueueStatsReq : ClientMessage
    {
        public QueueStatsReq() { MessageTypeID = JalravoMessageType.Queue_GetCDRStatisticsReq; }

        [JsonProperty("QI")]
        public int QueueID { get; set; }

        [JsonProperty("NMT")]
        public int NMinutes { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/QueueAgentsStatsReq.cs 

    /// <summary>
    /// Uses the same NMT window as QueueStatsReq but keys the request by user name (UN) instead of
    /// queue ID, under the Queue_GetAgentStatisticsReq type.
    /// </summary>
    public class QueueAgentsStatsReq : ClientMessage
    {
        public QueueAgentsStatsReq() { MessageTypeID = JalravoMessageType.Queue_GetAgentStatisticsReq; }

        [JsonProperty("UN")]
        public string UserName { get; set; }

        [JsonProperty("NMT")]
        public int NMinutes { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/QueueCallHistoryReq.cs 

    /// <summary>
    /// Filters call records by queue (QI), agent (UN) and time window (NMT), with a cap under MX.
    /// ST holds RetrieveOlder, which ToString reads only when the obsolete SI value is positive.
    /// </summary>
    public class QueueCallHistoryReq : ClientMessage
    {
        public QueueCallHistoryReq() { MessageTypeID = JalravoMessageType.Queue_GetCDRReq; }

        [JsonProperty("QI")]
        public int QueueID { get; set; }

        [JsonProperty("UN")]
        public string AgentUserName { get; set; }

        [JsonProperty("NMT")]
        public int NMinutes { get; set; }

        /// <summary>
        /// Still declared with its SI key. ToString below still reads it to choose between the
        /// older/newer description and latest.
        /// </summary>
        [JsonProperty("SI")]
        [System.Obsolete] public int FirstCDRID { get; set; }

        /// <summary>
        /// The ST key here is a bool, while SearchContactsSimpleReq uses ST for a
        /// JalravoSearchContactType, so a key only has meaning within its own class.
        /// </summary>
        [JsonProperty("ST")]
        public bool RetrieveOlder { get; set; }

        [JsonProperty("MX")]
        public int MaxResult { get; set; }

        /// <summary>
        /// Builds a one-line summary. A non-positive QueueID prints as ALL, a null or empty agent
        /// as any, a non-positive NMinutes as an empty slot and a non-positive FirstCDRID as
        /// latest. With QueueID 0, no agent, NMinutes 30, FirstCDRID 0 and MaxResult 50, the result
        /// is QueueCallHistoryReq(Q=ALL,agent=any,last 30 mins,latest,Max=50). With QueueID 4,
        /// NMinutes 0, FirstCDRID 120 and RetrieveOlder true, it becomes
        /// QueueCallHistoryReq(Q=4,agent=any,,older than ID=120,Max=50), where the doubled comma is
        /// the empty window.
        /// </summary>
        public override string ToString() {
            return string.Format(
                "QueueCallHistoryReq(Q={0},agent={1},{2},{3},Max={4})",
                QueueID > 0 ? QueueID.ToString() : "ALL",
                string.IsNullOrEmpty(AgentUserName) ? "any" : AgentUserName,
                NMinutes > 0 ? "last " + NMinutes + " mins" : "",
                FirstCDRID > 0
                    ? (RetrieveOlder ? "older" : "newer") + " than ID=" + FirstCDRID
                    : "latest",
                MaxResult
            );
        }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }

    }
#endregion     

#region from qm.inf.client.message/CallControlAnswerCall.cs 

    /// <summary>
    /// Carries the CallControl_AnswerCall type with a line ID under LI and a call ID under CI.
    /// CallControlHangup, CallControlHold and CallControlRetrieve have exactly the same two fields.
    /// </summary>
    public class CallControlAnswerCall : ClientMessage
    {
        public CallControlAnswerCall() { MessageTypeID = JalravoMessageType.CallControl_AnswerCall; }

        [JsonProperty("LI")]
        public string LineID { get; set; }

        [JsonProperty("CI")]
        public string CallID { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/CallControlHangup.cs 

    /// <summary>
    /// Has the same LI/CI shape as CallControlAnswerCall, so a handler must route on MessageTypeID,
    /// not on which keys are present.
    /// </summary>
    public class CallControlHangup : ClientMessage
    {
        public CallControlHangup() { MessageTypeID = JalravoMessageType.CallControl_Hangup; }

        [JsonProperty("LI")]
        public string LineID { get; set; }

        [JsonProperty("CI")]
        public string CallID { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/CallControlMakeCall.cs 

    /// <summary>
    /// Refers to an existing call through RI (RelatedCallID) rather than CI and adds the
    /// destination number under DN. CallControlMakeConsultationCall and
    /// CallControlInviteToConference have this same LI/RI/DN shape.
    /// </summary>
    public class CallControlMakeCall : ClientMessage
    {
        public CallControlMakeCall() { MessageTypeID = JalravoMessageType.CallControl_MakeCall; }

        [JsonProperty("LI")]
        public string LineID { get; set; }

        [JsonProperty("RI")]
        public string RelatedCallID { get; set; }

        [JsonProperty("DN")]
        public string DestinationNumber { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/CallControlHold.cs 

    /// <summary>
    /// Sends the same LI/CI pair as CallControlRetrieve below; only the type ID differs.
    /// </summary>
    public class CallControlHold : ClientMessage
    {
        public CallControlHold() { MessageTypeID = JalravoMessageType.CallControl_Hold; }

        [JsonProperty("LI")]
        public string LineID { get; set; }

        [JsonProperty("CI")]
        public string CallID { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/CallControlRetrieve.cs 

    public class CallControlRetrieve : ClientMessage
    {
        public CallControlRetrieve() { MessageTypeID = JalravoMessageType.CallControl_Retrieve; }

        [JsonProperty("LI")]
        public string LineID { get; set; }

        [JsonProperty("CI")]
        public string CallID { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/CallControlMakeConsultationCall.cs 

    /// <summary>
    /// Matches CallControlMakeCall field for field; only the CallControl_MakeConsultationCall type
    /// ID differs.
    /// </summary>
    public class CallControlMakeConsultationCall : ClientMessage
    {
        public CallControlMakeConsultationCall() { MessageTypeID = JalravoMessageType.CallControl_MakeConsultationCall; }

        [JsonProperty("LI")]
        public string LineID { get; set; }

        [JsonProperty("RI")]
        public string RelatedCallID { get; set; }

        [JsonProperty("DN")]
        public string DestinationNumber { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/CallControlCompleteTransfer.cs 

    /// <summary>
    /// Sends only the line and a consultation call ID under CC, a key that none of the LI/CI
    /// messages use.
    /// </summary>
    public class CallControlCompleteTransfer : ClientMessage
    {
        public CallControlCompleteTransfer() { MessageTypeID = JalravoMessageType.CallControl_CompleteTransfer; }

        [JsonProperty("LI")]
        public string LineID { get; set; }

        [JsonProperty("CC")]
        public string ConsultCallID { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/CallControlBlindTransfer.cs 

    /// <summary>
    /// Combines the LI/CI pair with a destination under DN, whereas CallControlMakeCall pairs DN
    /// with an RI call reference instead of CI.
    /// </summary>
    public class CallControlBlindTransfer : ClientMessage
    {
        public CallControlBlindTransfer() { MessageTypeID = JalravoMessageType.CallControl_BlindTransfer; }

        [JsonProperty("LI")]
        public string LineID { get; set; }

        [JsonProperty("CI")]
        public string CallID { get; set; }

        [JsonProperty("DN")]
        public string DestinationNumber { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/CallControlInviteToConference.cs 

    public class CallControlInviteToConference : ClientMessage
    {
        public CallControlInviteToConference() { MessageTypeID = JalravoMessageType.CallControl_InviteToConference; }

        [JsonProperty("LI")]
        public string LineID { get; set; }

        [JsonProperty("RI")]
        public string RelatedCallID { get; set; }

        [JsonProperty("DN")]
        public string DestinationNumber { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/CallControlAddToConference.cs 

    /// <summary>
    /// The only message here that carries both an RI related call and a CC consult call alongside
    /// the line.
    /// </summary>
    public class CallControlAddToConference : ClientMessage
    {
        public CallControlAddToConference() { MessageTypeID = JalravoMessageType.CallControl_AddToConference; }

        [JsonProperty("LI")]
        public string LineID { get; set; }

        [JsonProperty("RI")]
        public string RelatedCallID { get; set; }

        [JsonProperty("CC")]
        public string ConsultCallID { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/CallControlCallPark.cs 

    /// <summary>
    /// Extends the LI/CI pair with a park number (PN) and a camp-on phone number under the
    /// mixed-case key PhN. CallControlCallUnpark below has the same fields without PhN.
    /// </summary>
    public class CallControlCallPark : ClientMessage
    {
        public CallControlCallPark() { MessageTypeID = JalravoMessageType.CallControl_CallPark; }

        [JsonProperty("LI")]
        public string LineID { get; set; }

        [JsonProperty("CI")]
        public string CallID { get; set; }

        [JsonProperty("PN")]
        public string ParkNumber { get; set; }

        [JsonProperty("PhN")]
        public string CamponPhoneNumber { get; set; }


        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/CallControlCallUnpark.cs 

    public class CallControlCallUnpark : ClientMessage
    {
        public CallControlCallUnpark() { MessageTypeID = JalravoMessageType.CallControl_CallUnpark; }

        [JsonProperty("LI")]
        public string LineID { get; set; }

        [JsonProperty("CI")]
        public string CallID { get; set; }

        [JsonProperty("PN")]
        public string ParkNumber { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/CallControlGetLineCallData.cs 

    /// <summary>
    /// Needs only the line ID under LI; there is no call identifier.
    /// </summary>
    public class CallControlGetLineCallData : ClientMessage
    {
        public CallControlGetLineCallData() { MessageTypeID = JalravoMessageType.CallControl_GetLineCallData; }

        [JsonProperty("LI")]
        public string LineID { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/CallControlCallTransferToVoiceMail.cs 

    /// <summary>
    /// Adds a user name under UN to the LI/CI pair.
    /// </summary>
    public class CallControlCallTransferToVoiceMail : ClientMessage
    {
        public CallControlCallTransferToVoiceMail() { MessageTypeID = JalravoMessageType.CallControl_CallTransferToVoiceMail; }

        [JsonProperty("LI")]
        public string LineID { get; set; }

        [JsonProperty("CI")]
        public string CallID { get; set; }

        [JsonProperty("UN")]
        public string UserName { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/CallControlSilentMonitor.cs 

    /// <summary>
    /// Sends a line (LI) and a user name (UN) with no call ID. CallControlWhisperCoach below has
    /// the identical shape under its own type ID.
    /// </summary>
    public class CallControlSilentMonitor : ClientMessage
    {
        public CallControlSilentMonitor() { MessageTypeID = JalravoMessageType.CallControl_SilentMonitor; }

        [JsonProperty("LI")]
        public string LineID { get; set; }

        [JsonProperty("UN")]
        public string UserName { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/CallControlWhisperCoach.cs 

    public class CallControlWhisperCoach : ClientMessage
    {
        public CallControlWhisperCoach() { MessageTypeID = JalravoMessageType.CallControl_WhisperCoach; }

        [JsonProperty("LI")]
        public string LineID { get; set; }

        [JsonProperty("UN")]
        public string UserName { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/CallControlMuteCall.cs 

    /// <summary>
    /// Declares CI before LI, the reverse of the other call-control messages. Json.NET matches
    /// properties by key when reading, so the order does not change meaning.
    /// </summary>
    public class CallControlMuteCall : ClientMessage 
    {
        public CallControlMuteCall() { MessageTypeID = JalravoMessageType.CallControl_Mute; }

        [JsonProperty("CI")]
        public string CallID { get; set; }

        [JsonProperty("LI")]
        public string LineID { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/CallControlUnmuteCall.cs 

    /// <summary>
    /// Mirrors CallControlMuteCall with the same CI-then-LI layout; only the CallControl_Unmute
    /// type ID differs.
    /// </summary>
    public class CallControlUnmuteCall : ClientMessage 
    {
        public CallControlUnmuteCall() { MessageTypeID = JalravoMessageType.CallControl_Unmute; }

        [JsonProperty("CI")]
        public string CallID { get; set; }

        [JsonProperty("LI")]
        public string LineID { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/CallControlSendDTMF.cs 

    /// <summary>
    /// Nests a Dtmf object under DTM, so the shape of that part of the JSON is set by the Dtmf
    /// type, next to the usual CI and LI.
    /// </summary>
    public class CallControlSendDTMF : ClientMessage
    {
        public CallControlSendDTMF() { MessageTypeID = JalravoMessageType.CallControl_SendDTMF; }

        [JsonProperty("CI")]
        public string CallID { get; set; }

        [JsonProperty("LI")]
        public string LineID { get; set; }

        [JsonProperty("DTM")]
        public Dtmf Dtmf { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/CallRecordingStart.cs 

    /// <summary>
    /// The property is spelled LineId here and in the other recording messages, but it maps to the
    /// same LI key as LineID elsewhere, so the JSON is the same.
    /// </summary>
    public class CallRecordingStart : ClientMessage 
    {
        public CallRecordingStart() { MessageTypeID = JalravoMessageType.CallRecording_Start; }

        [JsonProperty("LI")]
        public string LineId { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/CallRecordingStop.cs 

    /// <summary>
    /// Stop, pause and resume all share CallRecordingStart's single LI payload and differ only in
    /// their type ID.
    /// </summary>
    public class CallRecordingStop : ClientMessage
    {
        public CallRecordingStop() { MessageTypeID = JalravoMessageType.CallRecording_Stop; }

        [JsonProperty("LI")]
        public string LineId { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/CallRecordingPause.cs 

    public class CallRecordingPause : ClientMessage
    {
        public CallRecordingPause() { MessageTypeID = JalravoMessageType.CallRecording_Pause; }

        [JsonProperty("LI")]
        public string LineId { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/CallRecordingResume.cs 

    public class CallRecordingResume : ClientMessage
    {
        public CallRecordingResume() { MessageTypeID = JalravoMessageType.CallRecording_Resume; }

        [JsonProperty("LI")]
        public string LineId { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/RefreshPresenceSubscription.cs 

    /// <summary>
    /// Carries only a search identifier under SI, the same key and type SearchContactsSimpleReq
    /// uses for its SearchID.
    /// </summary>
    public class RefreshPresenceSubscription : ClientMessage 
    {
        public RefreshPresenceSubscription() {
            MessageTypeID = JalravoMessageType.BusyLampField_RefreshPresenceSubscription;
        }

        [JsonProperty("SI")]
        public string SearchID { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/SetUserPresenceInfo.cs 

    /// <summary>
    /// Sets presence data for the user in UN: a text note under PEN and a color under PEC.
    /// </summary>
    public class SetUserPresenceInfo : ClientMessage 
    {
        public SetUserPresenceInfo() {
            MessageTypeID = JalravoMessageType.Presence_SetUserPresenceInfo;
        }

        [JsonProperty("UN")]
        public string UserName { get; set; }

        [JsonProperty("PEN")]
        public string Note { get; set; }

        /// <summary>
        /// System.Drawing.Color is a struct, so an unset color is default(Color), which equals
        /// Color.Empty and is never null.
        /// </summary>
        [JsonProperty("PEC")]
        public Color Color { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/SearchContactsSimpleReq.cs 

    /// <summary>
    /// Carries one search value (SV), a directory (DR), a JalravoSearchContactType under ST, a cap
    /// under MX, a search ID (SI), a group ID (SGID) and the lists of fields to search and order
    /// by.
    /// </summary>
    public class SearchContactsSimpleReq : ClientMessage {

        public SearchContactsSimpleReq() { MessageTypeID = JalravoMessageType.SearchContact_SimpleReq; }

        [JsonProperty("SV")]
        public string SearchValue { get; set; }

        [JsonProperty("DR")]
        public string Directory { get; set; }

        [JsonProperty("ST")]
        public JalravoSearchContactType SearchContactType { get; set; }

        [JsonProperty("MX")]
        public int MaxResult { get; set; }

        [JsonProperty("SI")]
        public string SearchID { get; set; }

        [JsonProperty("SGID")]
        public string SearchGroupId { get; set; }

        /// <summary>
        /// contacts sort order is the same as fields order in the SearchFields
        /// </summary>
        [JsonProperty("SFS")]
        public IEnumerable<ContactsSearchFields> SearchFields { get; set; }

        /// <summary>
        /// Both field lists are typed as IEnumerable, so a sender can assign any sequence. Json.NET
        /// writes it as a JSON array, and an unassigned list goes out as null.
        /// </summary>
        [JsonProperty("OFS")]
        public IEnumerable<ContactsOrderableFields> OrderableFields { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/ContactsSearchField.cs 

    /// <summary>
    /// Holds one field/value pair used inside AdvancedContactsSearch. It has no MessageTypeID or
    /// Accept because it travels inside a message rather than as one.
    /// </summary>
    public class ContactsSearchField 
    {
        [JsonProperty("SF")]
        public ContactsSearchFields Name { get; set; }

        [JsonProperty("SV")]
        public string Value { get; set; }

        public override string ToString()
        {
            // The doubled braces are escapes that print literal braces around each argument. Name
            // X with Value abc gives Name {X}, Value {abc}, and a null Value gives Name {X}, Value
            // {}.
            return string.Format("Name {{{0}}}, Value {{{1}}}", Name, Value);
        }
    }
#endregion     

#region from qm.inf.client.message/AdvancedContactsSearch.cs 

    /// <summary>
    /// Unlike SearchContactsSimpleReq, each entry in ASF carries its own value, so different fields
    /// can be matched against different values in one request. It reuses the MX and SI keys under
    /// the property names MaxResults and SearchId.
    /// </summary>
    public class AdvancedContactsSearch : ClientMessage {

        public AdvancedContactsSearch() { MessageTypeID = JalravoMessageType.Speedy_AdvancedSearch; }

        [JsonProperty("ST")]
        public JalravoSearchContactType ContactsSearchType { get; set; }

        [JsonProperty("ASF")]
        public IEnumerable<ContactsSearchField> SearchFields { get; set; }

        [JsonProperty("MX")]
        public int MaxResults { get; set; }

        [JsonProperty("SI")]
        public string SearchId { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/UserDirectoryListReq.cs 

    /// <summary>
    /// Has no payload: the MessageTypeID set in the constructor is the whole request.
    /// </summary>
    public class UserDirectoryListReq : ClientMessage {

        public UserDirectoryListReq() { 
            MessageTypeID = JalravoMessageType.Speedy_UserDirListReq;
        }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/AddContactInSpeedyReq.cs 

    /// <summary>
    /// Sends the full contact under CF. EditContactInSpeedyReq uses the same CF key but has no
    /// directory field.
    /// </summary>
    public class AddContactInSpeedyReq : ClientMessage 
    {
        public AddContactInSpeedyReq() { 
            MessageTypeID = JalravoMessageType.Speedy_AddContactReq;
        }


        [JsonProperty("CF")]
        public JalravoContactInfo Contact { get; set; }

        /// <summary>
        /// a directory info must be provided when adding a contact
        /// to a directory different from the personal one
        /// </summary>
        [JsonProperty("DR")]
        public DirectoryInfo Directory { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/EditContactInSpeedyReq.cs 

    public class EditContactInSpeedyReq : ClientMessage 
    {
        public EditContactInSpeedyReq() { 
            MessageTypeID = JalravoMessageType.Speedy_EditContactReq;
        }

        [JsonProperty("CF")]
        public JalravoContactInfo Contact { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/DeleteContactInSpeedyReq.cs 

    /// <summary>
    /// Identifies the contact by an int under CO, while JalravoQueueCallDetails carries a string
    /// ContactID under the same key.
    /// </summary>
    public class DeleteContactInSpeedyReq : ClientMessage
    {
        public DeleteContactInSpeedyReq() { 
            MessageTypeID = JalravoMessageType.Speedy_DeleteContactReq;
        }

        [JsonProperty("CO")]
        public int ContactId { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/LookupContactsInSpeedyReq.cs 

    /// <summary>
    /// Sends a sequence of phone numbers under PhL. An empty sequence serializes as an empty array
    /// and an unset one as null.
    /// </summary>
    public class LookupContactsInSpeedyReq : ClientMessage {
        public LookupContactsInSpeedyReq() { 
            MessageTypeID = JalravoMessageType.Speedy_LookupContactsReq;
        }

        [JsonProperty("PhL")]
        public IEnumerable<string> PhoneNumbers { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/ContactPhotoRequest.cs 

    /// <summary>
    /// Here CI holds a contact ID, not a call ID as in the call-control messages. A separate
    /// request ID goes under REQ.
    /// </summary>
    public class ContactPhotoRequest : ClientMessage
    {
        public ContactPhotoRequest() { 
            MessageTypeID = JalravoMessageType.Speedy_ContactPhotoRequest; 
        }

        [JsonProperty("REQ")]
        public string RequestId { get; set; }

        [JsonProperty("CI")]
        public string ContactID { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/ConvAIChatTokenReq.cs 

    /// <summary>
    /// The only payload is a language string under LA.
    /// </summary>
    public class ConvAIChatTokenReq : ClientMessage {
        public ConvAIChatTokenReq() { 
            MessageTypeID = JalravoMessageType.ConvAI_ChatTokenReq;
        }

        [JsonProperty("LA")]
        public string Language { get; set; }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from qm.inf.client.message/CalendarTokenReq.cs 

    /// <summary>
    /// Like UserDirectoryListReq, it sends nothing but its General_GetCalendarToken type ID.
    /// </summary>
    public class CalendarTokenReq : ClientMessage {
        public CalendarTokenReq() {
            MessageTypeID = JalravoMessageType.General_GetCalendarToken;
        }

        public override void Accept(IClientMessageVisitor visitor) { visitor.Visit(this); }
    }
#endregion     

#region from JalravoProtocolVersion.cs 

    public class JalravoProtocolVersion
    {
        /// <summary>
        /// A const is copied into every assembly that reads it when that assembly is built, so
        /// changing this value only reaches other assemblies after they are rebuilt.
        /// </summary>
        public const string CurrentVersion = "2.0";
    }
#endregion     

#region from JalravoQueueAgentStatusExtensions.cs 

    /// <summary>
    /// Encodes which agent actions each JalravoQueueAgenLoginType value allows. Login is allowed
    /// only from LoggedOut, set-not-ready only from LoggedIn and set-ready only from Pause, and
    /// logout from any status that is not LoggedOut. For Pause this gives CanLogout true, CanLogin
    /// false, CanSetReady true and CanSetNotReady false.
    /// </summary>
    public static class JalravoQueueAgentStatusExtensions
    {
        public static bool CanLogout(this JalravoQueueAgenLoginType current_status)
        {
            // Written as an inequality, so any status other than LoggedOut permits logout,
            // including values the other three methods never test.
            return current_status != JalravoQueueAgenLoginType.LoggedOut;
        }

        public static bool CanLogin(this JalravoQueueAgenLoginType current_status)
        {
            return current_status == JalravoQueueAgenLoginType.LoggedOut;
        }

        public static bool CanSetReady(this JalravoQueueAgenLoginType current_status)
        {
            // Only Pause qualifies, so LoggedIn and LoggedOut both return false.
            return current_status == JalravoQueueAgenLoginType.Pause;
        }

        public static bool CanSetNotReady(this JalravoQueueAgenLoginType current_status)
        {
            // Only LoggedIn qualifies, so an agent already in Pause or logged out gets false.
            return current_status == JalravoQueueAgenLoginType.LoggedIn;
        }
    }
#endregion     

#region from JalravoInfoQueue.cs 

    /// <summary>
    /// Describes one queue by ID, name, phone number, status, type and a list of
    /// JalravoQmeInstancePermissionID values.
    /// </summary>
    public class JalravoInfoQueue
    {
        public JalravoInfoQueue() {
            // Starts the permission list empty, so code that builds a queue record can add to it
            // without a null check. By default, Json.NET adds deserialized entries into this
            // existing list.
            QueueInstancePermissionList = new List<JalravoQmeInstancePermissionID>();
        }

        [JsonProperty("QI")]
        public int QueueID { get; set; }

        [JsonProperty("QN")]
        public string QueueName { get; set; }

        [JsonProperty("QP")]
        public string QueuePhoneNumber { get; set; }

        [JsonProperty("QS")]
        public JalravoQueueStatusType QueueStatus { get; set; }

        [JsonProperty("QT")]
        public JalravoQueueType QueueType { get; set; }

        [JsonProperty("QIPL")]
        public List<JalravoQmeInstancePermissionID> QueueInstancePermissionList { get; set; }
    }
#endregion     

#region from JalravoQueueCallDetails.cs 

    /// <summary>
    /// Describes a call as currently held in a queue. It covers the call ID (CI), queue position
    /// (LP), caller number and nation code, matched contact and names, VIP and call-back flags, and
    /// the connected agent and booker. It also holds camp-on, park and redirect details and a
    /// coaching Note. Several string fields are documented as set only when a match is found, so
    /// they may be null. WaitingTime is a TimeSpan, unlike the int seconds in
    /// JalravoQueueCallHistoryDetails. ContactID is a string here, though DeleteContactInSpeedyReq
    /// sends an int under the same CO key.
    /// </summary>
    public class JalravoQueueCallDetails
    {
        /// <summary>
        /// Unique ID of the call
        /// </summary>		
        [JsonProperty("CI")]
        public string CallID { get; set; }

        /// <summary>
        /// Position of the call within its queue
        /// (only used with call having InQueue status)
        /// </summary>
        [JsonProperty("LP")]
        public int ListPosition { get; set; }

        /// <summary>
        /// The phone number of the caller
        /// </summary>
        [JsonProperty("CN")]
        public string CallerNumber { get; set; }

        /// <summary>
        /// The country code of the caller nation
        /// </summary>
        [JsonProperty("RNC")]
        public string RemoteNumberNationISOCode { get; set; }

        /// <summary>
        /// The unique identifier of the contact associated with the CallerNumber (if any)
        /// </summary>
        [JsonProperty("CO")]
        public string ContactID { get; set; }

        /// <summary>
        /// The display name of the caller if matched.
        /// This may be a label of the extended criteria, EG: Colleague, Partner, Customer etc.
        /// </summary>
        [JsonProperty("CDN")]
        public string CallerDisplayName { get; set; }

        /// <summary>
        /// Full name of caller if found
        /// </summary>
        [JsonProperty("CaN")]
        public string CallerName { get; set; }

        /// <summary>
        /// Name of the company belonging the caller if found
        /// </summary>		
        [JsonProperty("CCF")]
        public string CallerCompanyName { get; set; }

        /// <summary>
        /// True if this call belongs to a VIP caller
        /// </summary>
        [JsonProperty("IV")]
        public bool IsVIP { get; set; }

        /// <summary>
        /// True if this call is a call back
        /// </summary>	
        [JsonProperty("IR")]
        public bool IsReturned { get; set; }

        /// <summary>
        /// Last user name connected to this call		
        /// </summary>
        [JsonProperty("CA")]
        public string ConnectedAgent { get; set; }

        /// <summary>
        /// Who booked this call
        /// </summary>		
        [JsonProperty("BB")]
        public string BookedBy { get; set; }

        /// <summary>
        /// Time elapsed since the call was received (or spent waiting in queue)
        /// </summary>		
        [JsonProperty("WT")]
        public TimeSpan WaitingTime { get; set; }

        /// <summary>
        /// True if the current user is ever managing this call
        /// </summary>
        [JsonProperty("IM")]
        public bool IsManaging { get; set; }

        /// <summary>
        /// In a Mobile Campon call, the number of the target client
        /// </summary>
        [JsonProperty("CTD")]
        public string CamponTargetNumber { get; set; }

        /// <summary>
        /// In a Mobile Campon call, the corresponding target name (if found)
        /// </summary>
        [JsonProperty("CTN")]
        public string CamponTargetName { get; set; }

        /// <summary>
        /// If this call is parked on another client, the number of who parked it
        /// </summary>
        [JsonProperty("PKB")]
        public string ParkedByNumber { get; set; }

        /// <summary>
        /// If this call is parked on extension, the name of who parked it (if found)
        /// </summary>
        [JsonProperty("PKE")]
        public string ParkedByName { get; set; }

        /// <summary>
        /// If this call has been redirected, the number of the last client that did redirect it
        /// </summary>
        [JsonProperty("RN")]
        public string RedirectingNumber { get; set; }

        /// <summary>
        /// The chain of data saved if this call as been coached
        /// </summary>
        [JsonProperty("NT")]
        public Note Note { get; set; }

    }
#endregion     

#region from JalravoQueueCallHistoryDetails.cs 

    /// <summary>
    /// Holds one finished queue call record. Its times are DateTime values and its durations are
    /// int seconds, unlike the TimeSpan in the live call details. ConversationStartTime is
    /// nullable, while a missing CallStartTime stays at default(DateTime), which is
    /// DateTime.MinValue. CDRID is obsolete but still keyed CI and is an int, whereas the live
    /// details send a string CallID under CI. Caller names are split into first and last name here,
    /// unlike the single CallerName in JalravoQueueCallDetails.
    /// </summary>
    public class JalravoQueueCallHistoryDetails
    {
        /// <summary>
        /// The unique queue identifier
        /// </summary>
        [JsonProperty("QI")]
        public int QueueID { get; set; }

        /// <summary>
        /// The queue name
        /// </summary>
        [JsonProperty("QN")]
        public string QueueName { get; set; }

        /// <summary>
        /// Unique call identifier
        /// (not sure if an integer is the best choice, but this may be any kind of system)
        /// </summary>
        [JsonProperty("CI")]
        [System.Obsolete] public int CDRID { get; set; }

        /// <summary>
        /// Date and time when the call was starte
        /// </summary>
        [JsonProperty("CST")]
        public DateTime CallStartTime { get; set; }

        /// <summary>
        /// Classification of this call in the queue
        /// </summary>
        [JsonProperty("QCL")]
        public JalravoQmeCallClassification Classification { get; set; }

        /// <summary>
        /// Reason why this call has been terminated
        /// </summary>
        [JsonProperty("TR")]
        public JalravoQmeTerminationReason TerminationReason { get; set; }

        /// <summary>
        /// Wait in queue before have been answered or abandoned, in seconds
        /// </summary>
        [JsonProperty("WT")]
        public int QueueWaitingSeconds { get; set; }

        /// <summary>
        /// True if this call was a VIP call
        /// </summary>
        [JsonProperty("IV")]
        public bool IsVIP { get; set; }

        /// <summary>
        /// True if this call is a call-back
        /// </summary>
        [JsonProperty("IR")]
        public bool IsReturned { get; set; }

        /// <summary>
        /// The number of the caller
        /// (may be an external number or "Unknown")
        /// </summary>
        [JsonProperty("CN")]
        public string CallerNumber { get; set; }

        /// <summary>
        /// Caller's first name
        /// </summary>
        [JsonProperty("CFN")]
        public string CallerFirstName { get; set; }

        /// <summary>
        /// Caller's last name
        /// </summary>
        [JsonProperty("CLN")]
        public string CallerLastName { get; set; }

        /// <summary>
        /// The name of the company the caller belongs to
        /// </summary>
        [JsonProperty("CCF")]
        public string CallerCompanyName { get; set; }

        /// <summary>
        /// Last name of the agent who connected the caller to this queue
        /// </summary>
        [JsonProperty("CA")]
        public string AnsweringAgent { get; set; }

        /// <summary>
        /// How many seconds elapsed between the moment the call was connected
        /// to queue and the moment it was answered
        /// </summary>
        [JsonProperty("AAT")]
        public int AnsweringSeconds { get; set; }

        /// <summary>
        /// Start time of the conversation
        /// </summary>
        [JsonProperty("ACT")]
        public DateTime? ConversationStartTime { get; set; }

        /// <summary>
        /// Duration of the conversation
        /// </summary>
        [JsonProperty("TCT")]
        public int ConversationDurationSecs { get; set; }
    }
#endregion     
}
