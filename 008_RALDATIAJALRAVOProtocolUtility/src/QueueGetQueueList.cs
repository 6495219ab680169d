/*
 * Field-less queue request tagged Queue_GetQueueList; its type tag and its visitor dispatch are
 * its only content.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class QueueGetQueueList : ClientMessage
	{
		public QueueGetQueueList()
		{
			MessageTypeID = JalravoMessageType.Queue_GetQueueList;
		}

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
