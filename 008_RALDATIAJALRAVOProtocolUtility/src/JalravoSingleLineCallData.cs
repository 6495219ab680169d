using System.Collections.Generic;
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class JalravoSingleLineCallData
	{
		// Note: any changes to any properties needs to be reflected in COMObjects wherever defined
		// If this class is changed, please change it's equivalent as well

		private List<JalravoCallItem> callItemList = new List<JalravoCallItem>();

		public JalravoSingleLineCallData()
		{
			LineCallControlCapabilities = new CallControlCapabilities();
		}

		[JsonProperty("LI")]
		public string LineID { get; set; }
		[JsonProperty("LN")]
		public string LineName { get; set; }
		[JsonProperty("EX")]
		public string Extension { get; set; }
		[JsonProperty("TS")]
		public TelephonySystemType? TelephonySystemType { get; set; }
		[JsonProperty("CL")]
		public List<JalravoCallItem> CallItemList
		{
			get { return callItemList; }
			set { callItemList = value; }
		}

		[JsonProperty("CCC")]
		public CallControlCapabilities LineCallControlCapabilities { get; set; }

		[JsonProperty("PCT")]
		public string PhoneControlChannelAuthToken { get; set; }
	}
}
