/*
 * Message tagged General_UpdateCallHistoryItem that pairs a history item identifier ("ID") with a
 * Note object ("NT") and dispatches itself to the visitor.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class UpdateCallHistoryItem : ClientMessage
	{
		public UpdateCallHistoryItem()
		{
			MessageTypeID = JalravoMessageType.General_UpdateCallHistoryItem;
		}

		[JsonProperty("ID")]
		public string Id { get; set; }

		[JsonProperty("NT")]
		public Note Note { get; set; }

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
