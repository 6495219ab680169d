/*
 * Holds a real-time snapshot of a queue agent's state for JSON transfer and derives timing values
 * from its own fields. ServerSideNow is stamped at construction. Both GetWrapUpRemainingTime and
 * GetPauseElapsedPeriod measure against that stamp rather than the live clock, so their results
 * stay fixed for the object's life. ToString combines both helpers into one log line.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class JalravoRTQueueAgentInfo
	{
		// Note: any changes to any properties needs to be reflected in COMObjects wherever defined

		public JalravoRTQueueAgentInfo()
		{
			// Uses local time. When Json.NET deserializes a payload containing "SSN", it
			// overwrites this value after the constructor runs, so the sender's clock is kept.
			ServerSideNow = DateTime.Now;
		}

		[JsonProperty("SSN")]
		public DateTime ServerSideNow { get; set; }
		[JsonProperty("UN")]
		public string UserName { get; set; }
		[JsonProperty("LN")]
		public string LastName { get; set; }
		[JsonProperty("FN")]
		public string FirstName { get; set; }
		[JsonProperty("TS"), Obsolete("Staring from version 2016.6.1 this property is deprecated. Use TelephonyPresence instead")]
		public JalravoTelephonyStatusType TelephonyStatus { get; set; }
		[JsonProperty("TPR")]
		public JalravoBusyLampFieldStatus TelephonyPresence { get; set; }
		[JsonProperty("PFD")]
		public string ForwardDestination { get; set; }
		[JsonProperty("LS")]
		public JalravoQueueAgenLoginType LoginStatus { get; set; }
		[JsonProperty("PTP")]
		public JalravoAgentPauseType PauseType { get; set; }
		[JsonProperty("DM")]
		public JalravoAgentCallDistributionMode DistributionMode { get; set; }
		[JsonProperty("NCRA")]
		public bool NextCallRequestActive { get; set; }
		[JsonProperty("PE")]
		public string PrimaryExt { get; set; }
		[JsonProperty("WUT")]
		public DateTime? WrapUpPeriodEndTime { get; set; }

		public TimeSpan GetWrapUpRemainingTime()
		{
			if (!WrapUpPeriodEndTime.HasValue)
				return TimeSpan.Zero;

			// Example: an end of 12:00:30 with ServerSideNow at 12:00:10 gives 20 s. An end time
			// already passed gives a negative span, which becomes zero below.
			var diff = WrapUpPeriodEndTime.Value.Subtract(ServerSideNow);
			if (diff.TotalMilliseconds <= 0)
				return TimeSpan.Zero;

			return diff;
		}

		[JsonProperty("PTM"), Obsolete("This field is maintained for backward compatibility purpose. Use StatusDuration instead.")]
		public DateTime? PauseStartedAt { get; set; }
		[JsonProperty("ASR")]
		public QueueAgentStatusReason StatusReason { get; set; }
		[JsonProperty("ASD")]
		public TimeSpan? StatusDuration { get; set; }      // duration since agent changed his real time status


		public TimeSpan GetPauseElapsedPeriod()
		{
			if (!PauseStartedAt.HasValue)
				return TimeSpan.Zero;

			// Counts forward from PauseStartedAt. A start later than ServerSideNow yields zero
			// rather than a negative span.
			var diff = ServerSideNow.Subtract(PauseStartedAt.Value);
			if (diff.TotalMilliseconds <= 0)
				return TimeSpan.Zero;

			return diff;
		}

		public override string ToString()
		{
			// The int casts truncate seconds, so 19.8 s prints as 19s. Each suffix appears only
			// when its timestamp has a value.
			return string.Format("[Agent={0} ({1} {2}), Ext={3}/{4}, Status={5}{6}{7}]",
				UserName, FirstName, LastName, PrimaryExt, TelephonyStatus, LoginStatus,
				WrapUpPeriodEndTime.HasValue ? " will end in " + ((int)GetWrapUpRemainingTime().TotalSeconds) + "s" : "",
				PauseStartedAt.HasValue ? " started " + ((int)GetPauseElapsedPeriod().TotalSeconds) + "s ago" : "");
		}
	}
}
