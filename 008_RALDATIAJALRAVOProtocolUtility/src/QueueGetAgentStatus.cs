/*
 * Queue message tagged Queue_GetAgentStatus that asks about one user ("UN") in one numeric queue
 * ("QI") and routes itself to the visitor.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class QueueGetAgentStatus : ClientMessage
	{
		public QueueGetAgentStatus()
		{
			MessageTypeID = JalravoMessageType.Queue_GetAgentStatus;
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
