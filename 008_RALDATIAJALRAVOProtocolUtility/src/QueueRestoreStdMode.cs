/*
 * Queue message tagged Queue_RestoreStdMode that carries only a numeric queue ID under "QI" and
 * routes itself through the visitor.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class QueueRestoreStdMode : ClientMessage
	{
		public QueueRestoreStdMode()
		{
			MessageTypeID = JalravoMessageType.Queue_RestoreStdMode;
		}

		[JsonProperty("QI")]
		public int QueueID { get; set; }

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
