/*
 * Request tagged General_UserSettingsReq that carries a user name ("UN") and a byte array under
 * "M5", routed to the visitor's matching overload.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class UserSettingsReq : ClientMessage
	{
		public UserSettingsReq()
		{
			MessageTypeID = JalravoMessageType.General_UserSettingsReq;
		}

		[JsonProperty("UN")]
		public string UserName { get; set; }

		[JsonProperty("M5")]
		public byte[] MD5 { get; set; }

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
