/*
 * Queue message tagged Queue_PopCall that carries only a user name under "UN" and dispatches
 * itself to the visitor.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class QueuePopCall : ClientMessage
	{
		public QueuePopCall()
		{
			MessageTypeID = JalravoMessageType.Queue_PopCall;
		}

		[JsonProperty("UN")]
		public string UserName { get; set; }

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
