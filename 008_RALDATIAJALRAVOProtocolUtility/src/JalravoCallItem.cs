using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class JalravoCallItem
	{
		// Note: any changes to any properties needs to be reflected in COMObjects wherever defined
		// If this class is changed, please change it's equivalent as well

		public JalravoCallItem()
		{
			CallType = JalravoCallType.TYPE_UNKNOWN;
			// It seems that in VB6, runtime assigns DateTime.MinValue if this class
			// is instantiated. Hence, we must not set these dates to DateTime.MinValue;
			// In order to keep compatibility with VB6, these two must be left
			// as NULL.
			ConnectionTime = null;
			StartTime = null;
		}

		[JsonProperty("CI")]
		public string CallID { get; set; }
		[JsonProperty("CPBX")]
		public string CallPbxId { get; set; }
		[JsonProperty("PI")]
		public string PrimaryCallID { get; set; }
		[JsonProperty("CD")]
		public string ConferenceID { get; set; }
		[JsonProperty("CRN")]
		public string CallerNumber { get; set; }
		[JsonProperty("CRD")]
		public string CallerDisplayName { get; set; }
		[JsonProperty("CDN")]
		public string CalledNumber { get; set; }
		[JsonProperty("CDD")]
		public string CalledDisplayName { get; set; }
		[JsonProperty("RN")]
		public string RedirectingNumber { get; set; }
		[JsonProperty("RQN")]
		public string RedirectingToQueueNumber { get; set; }
		[JsonProperty("RQC")]
		public JalravoContactInfo RedirectingToQueueContact { get; set; }
		[JsonProperty("RD")]
		public string RedirectingDisplayName { get; set; }
		[JsonProperty("CS")]
		public JalravoCallStatus CallStatus { get; set; }
		[JsonProperty("CSD")]
		public string CallStatusDetail { get; set; }
		[JsonProperty("QCI")]
		public string QueueCallId { get; set; }
		[JsonProperty("QI")]
		public int QueueID { get; set; }
		[JsonProperty("QN")]
		public string QueueName { get; set; }
		[JsonProperty("QP")]
		public string QueuePhoneNumber { get; set; } // queue incoming number
		[JsonProperty("QW")]
		public TimeSpan QueueWaitTime { get; set; }
		[JsonProperty("CF")]
		public JalravoContactInfo ContactInformation { get; set; }
		[JsonProperty("ISI")]
		public bool? IsRemotePartyInternal { get; set; }
		[JsonProperty("EI")]
		public JalravoExternalContactInformation ExternalContactInformation { get; set; }
		[JsonProperty("CY")]
		public JalravoCallType CallType { get; set; }
		/// <summary>
		/// Telephone number of remote devices during call as often as possible
		/// </summary>
		[JsonProperty("RE")]
		public string RemoteNumber { get; set; }
		/// <summary>
		/// Nation ISO code of remote device telephone number
		/// </summary>
		[JsonProperty("RNC")]
		public string RemoteNumberNationISOCode { get; set; }
		[JsonProperty("ST")]
		public DateTime? StartTime { get; set; }
		[JsonProperty("CT")]
		public DateTime? ConnectionTime { get; set; }
		[JsonProperty("ET")]
		public DateTime EndTime { get; set; }
		[JsonProperty("CTD")]
		public string CamponTargetNumber { get; set; }
		[JsonProperty("CTN")]
		public string CamponTargetName { get; set; }
		[JsonProperty("PKB")]
		public string ParkedByNumber { get; set; }
		[JsonProperty("PKE")]
		public string ParkedByName { get; set; }

		/// <summary>
		/// True if this call can be invited to a conference that is about to be formed.
		/// </summary>
		[JsonProperty("IC")]
		public bool CanInviteToConference { get; set; }		// used by console only

		/// <summary>
		/// True if this call can be added to an existing conference.
		/// </summary>
		[JsonProperty("AC")]
		public bool CanAddToOtherCall { get; set; }			// used by console only

		/// <summary>
		/// Note about this call.
		/// </summary>
		[JsonProperty("NT")]
		public Note Note { get; set; }



		[JsonProperty("CRI")]
		public RecordingInfo RecordingInfo { get; set; }

		/// <summary>
		/// Only set when is created by agent application
		/// </summary>
		[JsonProperty("ICS")]
		public bool IsCreatedByThisServer { get; set; }

		[JsonProperty("MTS")]
		public MuteStatus MuteStatus { get; set; }
	}

	public class RecordingInfo
	{
		[JsonProperty("RID")]
		public Guid Id { get; set; }
		[JsonProperty("RIM")]
		public bool IsMuted { get; set; }
		[JsonProperty("RDR")]
		public TimeSpan Duration { get; set; }

		[JsonIgnore]
		public DateTime StartedAt { get; set; }
		[JsonIgnore]
		public RecordingInfoSource Source { get; set; }     // requested by whom
	}
}
