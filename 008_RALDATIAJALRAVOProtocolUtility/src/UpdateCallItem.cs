/*
 * Message tagged General_UpdateCallItem that identifies a call by line ("LI") and call ID ("CI")
 * and attaches a Note ("NT"), dispatched through the visitor.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class UpdateCallItem : ClientMessage
	{
		public UpdateCallItem()
		{
			MessageTypeID = JalravoMessageType.General_UpdateCallItem;
		}

		[JsonProperty("LI")]
		public string LineId { get; set; }

		[JsonProperty("CI")]
		public string CallId { get; set; }

		[JsonProperty("NT")]
		public Note Note { get; set; }

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
