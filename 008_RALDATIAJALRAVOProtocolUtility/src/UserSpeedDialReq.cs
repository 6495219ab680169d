/*
 * Request tagged General_UserSpeedDialReq that carries a user name ("UN") and a byte array under
 * "M5", dispatched through the visitor's overload for this type.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class UserSpeedDialReq : ClientMessage
	{
		public UserSpeedDialReq()
		{
			MessageTypeID = JalravoMessageType.General_UserSpeedDialReq;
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
