/*
 * Queue request tagged Queue_BookCallReq that names the user ("UN") and the call ("CI").
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public class QueueBookCallReq : ClientMessage
    {
        public QueueBookCallReq()
        {
            MessageTypeID = JalravoMessageType.Queue_BookCallReq;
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
