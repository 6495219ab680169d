/*
 * Names an external contact and its company, and links them to an address book entry by id.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility {
    public class JalravoExternalContactInformation {
        [JsonProperty("CN")]
        public string ContactName { get; set; }
        [JsonProperty("CC")]
        public string ContactCompanyName { get; set; }
        [JsonProperty("AI")]
        public string AddressBookID { get; set; }
    }
}
