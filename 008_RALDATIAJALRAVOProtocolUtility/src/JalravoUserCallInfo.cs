/*
 * Summarizes one call of a user: its id, direction, duration, remote number and remote contact
 * info.
 */
using Newtonsoft.Json;
using System;

namespace RALDATIA.JALRAVO.ProtocolUtility {
    public class JalravoUserCallInfo {
        [JsonProperty("ID")]
        public string Id { get; set; }
        [JsonProperty("CDI")]
        public JalravoUserCallDirection CallDirection { get; set; }
        [JsonProperty("CDU")]
        public TimeSpan CallDuration { get; set; }
        [JsonProperty("CRU")]
        public string RemoteNumber { get; set; }
        [JsonProperty("CRC")]
        public JalravoContactInfo RemoteContactInfo { get; set; }

        /// <summary>
        /// The obsolete integer id is still serialized under "CID", alongside the string Id under
        /// "ID".
        /// </summary>
        [Obsolete("Use the 'Id' property instead")]
        [JsonProperty("CID")]
        public int CallId { get; set; }
    }
}
