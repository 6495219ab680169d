/*
 * Message tagged General_UpdateUserSpeedDial that carries a speed-dial list under "US".
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class UpdateUserSpeedDial : ClientMessage
	{
		public UpdateUserSpeedDial()
		{
			MessageTypeID = JalravoMessageType.General_UpdateUserSpeedDial;
			// The list starts empty rather than null, so callers can fill it without creating it
			// first.
			UserSpeedDialList = new JalravoUserSpeedDialList();
		}

		[JsonProperty("US")]
		public JalravoUserSpeedDialList UserSpeedDialList { get; set; }

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
