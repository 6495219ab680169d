/*
 * Per-agent queue statistics: identity and extension, times spent logged in, ready, paused, in
 * wrap-up and talking, plus answered and missed call counts. Everything is serialized under short
 * JSON keys.
 */
using Newtonsoft.Json;
using System;

namespace RALDATIA.JALRAVO.ProtocolUtility {
    public class QueueAgentStatsData {
        public QueueAgentStatsData() {
            // QueueID starts at -1, so an instance whose JSON lacks "QI" keeps -1 rather than 0.
            QueueID = -1;
        }

        [JsonProperty("UN")]
        public string UserName { get; set; }
        [JsonProperty("QI")]
        public int QueueID { get; set; }
        [JsonProperty("LN")]
        public string LastName { get; set; }
        [JsonProperty("FN")]
        public string FirstName { get; set; }
        [JsonProperty("PE")]
        public string PrimaryExt { get; set; }
        /// <summary>
        /// NMinutes is a plain integer count, while the durations below are TimeSpan values.
        /// </summary>
        [JsonProperty("NMT")]
        public int NMinutes { get; set; }
        [JsonProperty("ATT")]
        public TimeSpan AverageTalkTime { get; set; }
        [JsonProperty("LT")]
        public TimeSpan LoginTime { get; set; }
        [JsonProperty("RT")]
        public TimeSpan ReadyTime { get; set; }
        [JsonProperty("LOT")]
        public TimeSpan LogoutTime { get; set; }
        [JsonProperty("PTM")]
        public TimeSpan PauseTime { get; set; }
        [JsonProperty("WUT")]
        public TimeSpan WrapUpTime { get; set; }
        /// <summary>
        /// The counts are independent integers, and NAnsweredVIP is stored separately from
        /// NAnswered rather than derived from it.
        /// </summary>
        [JsonProperty("NA")]
        public int NAnswered { get; set; }
        [JsonProperty("NSVV")]
        public int NAnsweredVIP { get; set; }
        [JsonProperty("NMS")]
        public int NMissed { get; set; }
        [JsonProperty("TT")]
        public TimeSpan TalkTime { get; set; }
        [JsonProperty("AAT")]
        public TimeSpan AverageAnsweringTime { get; set; }
    }
}
