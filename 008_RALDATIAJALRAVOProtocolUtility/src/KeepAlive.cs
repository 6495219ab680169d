/*
 * Keep-alive client message tagged General_KeepAlive that carries the user name under "UN" and
 * dispatches itself to the visitor.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class KeepAlive : ClientMessage
	{
		public KeepAlive()
		{
			MessageTypeID = JalravoMessageType.General_KeepAlive;
		}

		[JsonProperty("UN")]
		public string UserName { get; set; }

		public override void Accept(IClientMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
	}
}
