/*
 * Queue message tagged Queue_MoveToQueue that names a call ("CI") and a numeric destination queue
 * ("DI") and routes itself to the visitor.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class QueueMoveToQueue : ClientMessage
	{
		public QueueMoveToQueue()
		{
			MessageTypeID = JalravoMessageType.Queue_MoveToQueue;
		}

		[JsonProperty("CI")]
		public string CallID { get; set; }

		[JsonProperty("DI")]
		public int DestQueueID { get; set; }

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
