/*
 * One custom contact field: a label, its value as a string, and a data type saying how the value
 * is to be read.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility {
    public class JalravoContactCustomLabel {
        [JsonProperty("LB")]
        public string Label { get; set; }
        [JsonProperty("VA")]
        public string Value { get; set; }
        [JsonProperty("TP")]
        public JalravoCustomFieldDataType DataType { get; set; }
    }
}
