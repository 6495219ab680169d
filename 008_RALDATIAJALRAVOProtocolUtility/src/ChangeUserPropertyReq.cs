/*
 * Request tagged General_ChangeUserPropertyReq that names a user, which property to change and its
 * old and new values as strings. Json.NET writes these under the keys UN, PN, OV and NV, and
 * Accept double-dispatches to the visitor.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class ChangeUserPropertyReq : ClientMessage
	{
		public ChangeUserPropertyReq()
		{
			MessageTypeID = JalravoMessageType.General_ChangeUserPropertyReq;
		}

		[JsonProperty("UN")]
		public string UserName { get; set; }

		[JsonProperty("PN")]
		public JalravoPropertyChange PropertyName { get; set; }

		[JsonProperty("OV")]
		public string OldValue { get; set; }

		[JsonProperty("NV")]
		public string NewValue { get; set; }

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
