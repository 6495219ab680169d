/*
 * Request tagged General_GetCallHistoryReq that carries only a user name under the JSON key "UN"
 * and dispatches itself to the visitor.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class GetCallHistoryReq : ClientMessage
	{
		public GetCallHistoryReq()
		{
			MessageTypeID = JalravoMessageType.General_GetCallHistoryReq;
		}

		[JsonProperty("UN")]
		public string UserName { get; set; }

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
