/*
 * Field-less client message tagged General_PanicButtonPressed; its type tag and its visitor
 * dispatch are its only content.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class PanicButtonPressed : ClientMessage
	{
		public PanicButtonPressed()
		{
			MessageTypeID = JalravoMessageType.General_PanicButtonPressed;
		}

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
