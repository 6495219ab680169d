/*
 * Message tagged General_UpdateCallParkItem that attaches a Note ("NT") to the call identified by
 * "CI" and routes itself to the visitor.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class UpdateCallParkItem : ClientMessage
	{
		public UpdateCallParkItem()
		{
			MessageTypeID = JalravoMessageType.General_UpdateCallParkItem;
		}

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
