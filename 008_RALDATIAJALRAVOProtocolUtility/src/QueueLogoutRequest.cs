/*
 * Queue logout request tagged Queue_LogoutRequest that carries a numeric queue ID ("QI") and a
 * user name ("UN"), dispatched through the visitor.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class QueueLogoutRequest : ClientMessage
	{
		public QueueLogoutRequest()
		{
			MessageTypeID = JalravoMessageType.Queue_LogoutRequest;
		}

		[JsonProperty("QI")]
		public int QueueID { get; set; }

		[JsonProperty("UN")]
		public string UserName { get; set; }

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
