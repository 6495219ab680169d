/*
 * Queue login request tagged Queue_LoginRequest that pairs a user name ("UN") with a numeric queue
 * ID ("QI"), dispatched through the visitor.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class QueueLoginRequest : ClientMessage
	{
		public QueueLoginRequest()
		{
			MessageTypeID = JalravoMessageType.Queue_LoginRequest;
		}

		[JsonProperty("UN")]
		public string UserName { get; set; }

		[JsonProperty("QI")]
		public int QueueID { get; set; }

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
