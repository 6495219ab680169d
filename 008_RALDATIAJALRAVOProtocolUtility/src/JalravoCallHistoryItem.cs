/*
 * Represents one call-history entry: its times, direction, internal flag, local and remote party
 * details, an address book id and an attached Note. Everything is serialized under short JSON
 * keys.
 */
using Newtonsoft.Json;
using System;

namespace RALDATIA.JALRAVO.ProtocolUtility {
    public class JalravoCallHistoryItem {
        /// <summary>
        /// Nullable, unlike StartTime and EndTime, so an entry may carry no connection time at all.
        /// </summary>
        [JsonProperty("CT")]
        public DateTime? ConnectionTime { get; set; }
        [JsonProperty("ET")]
        public DateTime EndTime { get; set; }
        [JsonProperty("ST")]
        public DateTime StartTime { get; set; }
        /// <summary>
        /// The UTC offset travels beside the three times as a separate TimeSpan instead of being
        /// folded into them.
        /// </summary>
        [JsonProperty("UT")]
        public TimeSpan UtcTimeOffset { get; set; }
        [JsonProperty("ID")]
        public string ID { get; set; }
        [JsonProperty("IC")]
        public bool Incoming { get; set; }
        [JsonProperty("IN")]
        public bool Internal { get; set; }
        [JsonProperty("LN")]
        public string LocalNumber { get; set; }
        [JsonProperty("RC")]
        public string RemoteCompanyName { get; set; }
        [JsonProperty("RN")]
        public string RemoteName { get; set; }
        [JsonProperty("RE")]
        public string RemoteNumber { get; set; }
        [JsonProperty("RIC")]
        public string RemoteNumberNationISOCode { get; set; }
        [JsonProperty("AB")]
        public string AddressBookID { get; set; }
        [JsonProperty("NT")]
        public Note Note { get; set; }
        [JsonProperty("OCID")]
        public string OriginalCallId { get; set; }

        /// <summary>
        /// Kept with key "CAID" next to the string OriginalCallId under "OCID". The two are
        /// independent fields, and setting one does not fill the other.
        /// </summary>
        [Obsolete("Use the 'OriginalCallId' property instead")]
        [JsonProperty("CAID")]
        public int? CallId { get; set; }
        [Obsolete("Unused")]
        [JsonProperty("LID")]
        public int? LineId { get; set; }
    }
}
