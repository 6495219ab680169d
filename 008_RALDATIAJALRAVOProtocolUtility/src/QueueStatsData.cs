/*
 * Per-queue statistics: queue identity, average and maximum wait and conversation times, total
 * conversation time, and counts of abandoned, overflowed, served and over-limit calls, each with a
 * separate VIP count.
 */
using Newtonsoft.Json;
using System;

namespace RALDATIA.JALRAVO.ProtocolUtility {
    public class QueueStatsData {
        /// <summary>
        /// No constructor default here, so a missing "QI" leaves QueueID at 0, unlike the -1 used
        /// by QueueAgentStatsData.
        /// </summary>
        [JsonProperty("QI")]
        public int QueueID { get; set; }
        [JsonProperty("QN")]
        public string QueueName { get; set; }
        [JsonProperty("QP")]
        public string QueuePhoneNumber { get; set; }
        [JsonProperty("NMT")]
        public int NMinutes { get; set; }
        [JsonProperty("AT")]
        public TimeSpan AvgWaitTime { get; set; }
        [JsonProperty("MWT")]
        public TimeSpan MaxWaitTime { get; set; }
        [JsonProperty("ACT")]
        public TimeSpan AvgConvTime { get; set; }
        [JsonProperty("MCT")]
        public TimeSpan MaxConvTime { get; set; }
        [JsonProperty("TCT")]
        public TimeSpan TotConvTime { get; set; }
        /// <summary>
        /// Each VIP counter sits under its own key beside the general counter and is never computed
        /// from it.
        /// </summary>
        [JsonProperty("NAB")]
        public int NAbandoned { get; set; }
        [JsonProperty("NAV")]
        public int NAbandonedVIP { get; set; }
        [JsonProperty("NEXW")]
        public int NExceedingWaitingTime { get; set; }
        [JsonProperty("NEXV")]
        public int NExceedingWaitingTimeVIP { get; set; }
        [JsonProperty("NOV")]
        public int NOverflowed { get; set; }
        [JsonProperty("NVV")]
        public int NOverflowedVIP { get; set; }
        [JsonProperty("NSRV")]
        public int NServed { get; set; }
        [JsonProperty("NSVV")]
        public int NServedVIP { get; set; }
    }
}
