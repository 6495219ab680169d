/*
 * Logon request tagged General_LogonReq that carries a user name ("UN") and a password string
 * ("PW"), dispatched through the visitor's overload for this type.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class LogonReq : ClientMessage
	{
		public LogonReq()
		{
			MessageTypeID = JalravoMessageType.General_LogonReq;
		}

		[JsonProperty("UN")]
		public string UserName { get; set; }

		[JsonProperty("PW")]
		public string EncriptedPwd { get; set; }

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
