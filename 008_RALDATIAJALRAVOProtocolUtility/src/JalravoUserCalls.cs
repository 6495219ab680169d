/*
 * A ServerMessage typed UserCall_Calls that describes one user, says whether that user can be
 * silently monitored or whisper coached, and carries a JalravoUserCallInfo under "CI".
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public class JalravoUserCalls : ServerMessage
    {
        public JalravoUserCalls()
        {
            MessageTypeID = JalravoMessageType.UserCall_Calls;
        }

        /// <summary>
        /// These JSON keys are the same strings as the constants in RecordID.UserCalls, where "CI"
        /// is named CallInfo, so a change on one side must be made on the other too.
        /// </summary>
        [JsonProperty("UN")]
        public string UserName { get; set; }
        [JsonProperty("ULN")]
        public string LastName { get; set; }
        [JsonProperty("UFN")]
        public string FirstName { get; set; }
        [JsonProperty("UPE")]
        public string PrimaryExt { get; set; }
        [JsonProperty("CSM")]
        public bool CanBeSilentMonitored { get; set; }
        [JsonProperty("CWC")]
        public bool CanBeWhisperCoached { get; set; }
        [JsonProperty("CI")]
        public JalravoUserCallInfo ConnectedCall { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }
}
