/*
 * Message tagged General_UpdateUserSettings that carries the user name ("UN") and the settings as
 * one string ("US"), dispatched through the visitor.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class UpdateUserSettings : ClientMessage
	{
		public UpdateUserSettings()
		{
			MessageTypeID = JalravoMessageType.General_UpdateUserSettings;
		}

		[JsonProperty("UN")]
		public string UserName { get; set; }

		[JsonProperty("US")]
		public string UserSettings { get; set; }

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
