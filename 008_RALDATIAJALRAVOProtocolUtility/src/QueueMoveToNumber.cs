/*
 * Queue message tagged Queue_MoveToNumber that moves the call identified by "CI" to the
 * destination number in "DN", dispatched through the visitor.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class QueueMoveToNumber : ClientMessage
	{
		public QueueMoveToNumber()
		{
			MessageTypeID = JalravoMessageType.Queue_MoveToNumber;
		}

		[JsonProperty("CI")]
		public string CallID { get; set; }

		[JsonProperty("DN")]
		public string DestinationNumber { get; set; }

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
