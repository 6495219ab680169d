/*
 * A ServerMessage typed ConvAI_ChatTokenFailedResp that carries one ConvAITokenError under the
 * JSON key "RS".
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public class ConvAIChatTokenFailedResp : ServerMessage
    {
        public ConvAIChatTokenFailedResp ()
        {
            MessageTypeID = JalravoMessageType.ConvAI_ChatTokenFailedResp;
        }

        [JsonProperty("RS")]
        public ConvAITokenError Reason { get; set; }

        public override void Accept (IServerMessageVisitor visitor)
        {
            // Passing this selects the visitor's ConvAIChatTokenFailedResp overload.
            visitor.Visit (this);
        }
    }
}
