/*
 * Field-less notification tagged General_InitCompleted; only its message type and its visitor
 * dispatch distinguish it.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class InitCompleted : ClientMessage
	{
		public InitCompleted()
		{
			MessageTypeID = JalravoMessageType.General_InitCompleted;
		}

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
