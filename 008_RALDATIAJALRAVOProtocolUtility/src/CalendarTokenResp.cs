/*
 * A ServerMessage typed General_CalendarToken that carries one token string under the JSON key
 * "TK".
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public class CalendarTokenResp : ServerMessage
    {
        public CalendarTokenResp ()
        {
            MessageTypeID = JalravoMessageType.General_CalendarToken;
        }

        [JsonProperty("TK")]
        public string Token { get; set; }

        public override void Accept (IServerMessageVisitor visitor)
        {
            // Passing this picks the visitor's CalendarTokenResp overload at compile time.
            visitor.Visit (this);
        }
    }
}
