/*
 * Queue pickup request tagged Queue_PickCallReq that names the user ("UN") and the call ("CI").
 * Note that its tag uses "Pick", not "Pickup".
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public class QueuePickupCallReq : ClientMessage
    {
        public QueuePickupCallReq()
        {
            MessageTypeID = JalravoMessageType.Queue_PickCallReq;
            // The "AC" flag is serialized as false unless the caller sets it to true.
            AnswerCall = false;
        }

        [JsonProperty("UN")]
        public string UserName { get; set; }
        [JsonProperty("CI")]
        public string CallID { get; set; }
        [JsonProperty("AC")]
        public bool AnswerCall { get; set; }

        public override void Accept(IClientMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }
}
