/*
 * Logoff request tagged General_LogoffReq that carries the user name under the JSON key "UN";
 * Accept routes it to the visitor.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class LogoffReq : ClientMessage
	{
		public LogoffReq()
		{
			MessageTypeID = JalravoMessageType.General_LogoffReq;
		}

		[JsonProperty("UN")]
		public string UserName { get; set; }

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
