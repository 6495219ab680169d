/*
 * Request tagged General_ContactDetailsReq that pairs a user name ("UN") with a contact identifier
 * ("CO"). Accept passes it to the visitor's overload for this type.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public class ContactDetailsReq : ClientMessage
    {
        public ContactDetailsReq()
        {
            MessageTypeID = JalravoMessageType.General_ContactDetailsReq;
        }

        [JsonProperty("UN")]
        public string UserName { get; set; }

        [JsonProperty("CO")]
        public string ContactID { get; set; }

        public override void Accept(IClientMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }
}
