/*
 * Client request tagged General_AppSettingsReq; Json.NET writes its byte array under the short key
 * "M5", and Accept hands the message to the visitor's overload for this type.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class AppSettingsReq : ClientMessage
	{
		public AppSettingsReq()
		{
			MessageTypeID = JalravoMessageType.General_AppSettingsReq;
		}

		[JsonProperty("M5")]
		public byte[] MD5 { get; set; }

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
