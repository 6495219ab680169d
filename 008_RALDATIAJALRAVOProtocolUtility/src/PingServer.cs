/*
 * Ping message tagged General_PingServer that carries the client version ("CR"), a connection
 * identifier ("CID"), a master server string ("CMS") and a fallback index ("FSI").
 */
using System;
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class PingServer : ClientMessage
	{
		public PingServer()
		{
			MessageTypeID = JalravoMessageType.General_PingServer;
			ConnectionID = new Guid().ToString();
			ClientReleaseNumber = new JalravoClientVersion();
		}

		[JsonProperty("CR")]
		public JalravoClientVersion ClientReleaseNumber { get; set; }

		[JsonProperty("CID")]
		public String ConnectionID { get; set; }

		[JsonProperty("CMS")]
		public String ClientMasterServerIP { get; set; }

		[JsonProperty("FSI")]
		public Int32 FallbackServerIndex { get; set; }

		public override void Accept(IClientMessageVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
