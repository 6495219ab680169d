/*
 * Client message tagged General_GetAcsInfo that carries an access token under "MST" and a user
 * object identifier under "UID". It dispatches itself through the visitor.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class GetAcsInfo : ClientMessage
	{
		public GetAcsInfo()
		{
			MessageTypeID = JalravoMessageType.General_GetAcsInfo;
		}

		[JsonProperty("MST")]
        public string AccessToken { get; set; }

        [JsonProperty("UID")]
        public string UserObjectID { get; set; }
        
		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
