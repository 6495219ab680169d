/*
 * A ServerMessage typed General_CalendarTokenError that carries one CalendarTokenError under the
 * JSON key "RS".
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public class CalendarTokenFailedResp : ServerMessage
    {
        public CalendarTokenFailedResp ()
        {
            MessageTypeID = JalravoMessageType.General_CalendarTokenError;
        }

        [JsonProperty("RS")]
        public CalendarTokenError Reason { get; set; }

        public override void Accept (IServerMessageVisitor visitor)
        {
            // The static type of this selects the visitor's CalendarTokenFailedResp overload at
            // compile time.
            visitor.Visit (this);
        }
    }
}
