/*
 * A ServerMessage typed ConvAI_ChatTokenResp that carries a token string under "TK", the same key
 * CalendarTokenResp uses.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public class ConvAIChatTokenResp : ServerMessage
    {
        public ConvAIChatTokenResp ()
        {
            MessageTypeID = JalravoMessageType.ConvAI_ChatTokenResp;
        }

        [JsonProperty("TK")]
        public string Token { get; set; }

        public override void Accept (IServerMessageVisitor visitor)
        {
            // Selects the visitor's ConvAIChatTokenResp overload.
            visitor.Visit (this);
        }
    }
}
