/*
 * Client message tagged General_GetUserLoginType that sends an authentication identifier under the
 * JSON key "AID" and routes itself to the visitor's matching overload.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public class GetUserLoginType : ClientMessage
    {
        public GetUserLoginType()
        {
            MessageTypeID = JalravoMessageType.General_GetUserLoginType;
        }

        [JsonProperty("AID")]
        public string AuthenticationId { get; set; }

        public override void Accept(IClientMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }
}
