/*
 * Queue camp-on request tagged Queue_CampOnRequest that identifies a line and a call and gives a
 * destination number and a camp-on phone number. It also carries a consultative flag under "UC",
 * which defaults to false.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class QueueCampOnRequest : ClientMessage
	{
		public QueueCampOnRequest()
		{
			MessageTypeID = JalravoMessageType.Queue_CampOnRequest;
		}

		[JsonProperty("LI")]
		public string LineID { get; set; }

		[JsonProperty("CI")]
		public string CallID { get; set; }

		[JsonProperty("DN")]
		public string DestinationNumber { get; set; }

		[JsonProperty("PhN")]
		public string CamponPhoneNumber { get; set; }

		[JsonProperty("UC")]
		public bool UseConsultative { get; set; }

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
