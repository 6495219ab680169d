/*
 * Message tagged General_SetCDRContactInfo that identifies a call by line ("LI") and call ID
 * ("CI"). It attaches a phone number ("PhN") and an external contact-information object ("EC"),
 * and it dispatches through the visitor.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class SetCDRContactInfo : ClientMessage
	{
		public SetCDRContactInfo()
		{
			MessageTypeID = JalravoMessageType.General_SetCDRContactInfo;
		}

		[JsonProperty("LI")]
		public string LineID { get; set; }

		[JsonProperty("CI")]
		public string CallID { get; set; }

		[JsonProperty("PhN")]
		public string PhoneNumber { get; set; }

		[JsonProperty("EC")]
		public JalravoExternalContactInformation ExternalContactInformation { get; set; }

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
