/*
 * Queue message tagged Queue_ForceManualMode that carries a numeric queue ID ("QI") and the queue
 * status to force ("QS"), dispatched through the visitor.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class QueueForceManualMode : ClientMessage
	{
		public QueueForceManualMode()
		{
			MessageTypeID = JalravoMessageType.Queue_ForceManualMode;
		}

		[JsonProperty("QI")]
		public int QueueID { get; set; }

		[JsonProperty("QS")]
		public JalravoQueueStatusType NewQueueStatus { get; set; }

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
