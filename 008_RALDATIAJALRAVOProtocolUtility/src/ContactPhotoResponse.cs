/*
 * A ServerMessage typed Speedy_ContactPhotoResponse that returns a contact's photo bytes and image
 * type, and echoes a request ID under "REQ".
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public class ContactPhotoResponse : ServerMessage
    {
        public ContactPhotoResponse()
        {
            MessageTypeID = JalravoMessageType.Speedy_ContactPhotoResponse;
        }

        [JsonProperty("REQ")]
        public string RequestId { get; set; }
        [JsonProperty("CI")]
        public string ContactID { get; set; }
        /// <summary>
        /// Json.NET writes a byte array as a single base64 string, not as a JSON array of numbers.
        /// </summary>
        [JsonProperty("CP")]
        public byte[] Photo { get; set; }
        [JsonProperty("IT")]
        public ImageType ImageType { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }
}
