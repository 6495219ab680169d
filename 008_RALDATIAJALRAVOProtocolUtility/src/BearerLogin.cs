/*
 * Client message tagged General_BearerLogin that carries a JWT string under the JSON key "JWT" and
 * routes itself to the visitor's matching Visit overload.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public class BearerLogin : ClientMessage
    {
        public BearerLogin()
        {
            MessageTypeID = JalravoMessageType.General_BearerLogin;
        }

        [JsonProperty("JWT")]
        public string JwtToken { get; set; }
        
        public override void Accept(IClientMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }
}
