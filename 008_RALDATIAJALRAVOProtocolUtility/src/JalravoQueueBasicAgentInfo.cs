using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class JalravoQueueBasicAgentInfo
	{
		// Note: any changes to any properties needs to be reflected in COMObjects wherever defined
		[JsonProperty("UN")]
		public string UserName { get; set; }
		[JsonProperty("LN")]
		public string LastName { get; set; }
		[JsonProperty("FN")]
		public string FirstName { get; set; }
		[JsonProperty("PE")]
		public string PrimaryExt { get; set; }
	}

	/// <summary>
	/// Represents agent's status reason
	/// </summary>
	public class QueueAgentStatusReason
	{
		// Note: any changes to any properties needs to be reflected in COMObjects wherever defined
		
		/// <summary>
		/// External organization unique ID of agent's status reason
		/// </summary>
		[JsonProperty("I")]
		public string Id { get; set; }
		/// <summary>
		/// Name of agent's status reason
		/// </summary>
		[JsonProperty("N")]
		public string Name { get; set; }
	}
}
