/*
 * Queue message tagged Queue_GetRTStats that carries only a numeric queue ID under "QI" and
 * dispatches itself to the visitor.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class QueueGetRTStats : ClientMessage
	{
		public QueueGetRTStats()
		{
			MessageTypeID = JalravoMessageType.Queue_GetRTStats;
		}

		[JsonProperty("QI")]
		public int QueueID { get; set; }

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
