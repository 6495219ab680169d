/*
 * Frame header with short JSON names: the inherited ID, SN sequence number (default 0), VR
 * protocol version set to "2.0" by the constructor, and LE body length.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility {
    
    public class JalravoHeaderMessage : JalravoHeaderBase {

        public JalravoHeaderMessage() {
            ProtocolVersion = "2.0";
        }

        [JsonProperty(PropertyName = "SN")]
        public long SequenceNumber { get; set; } = 0;

         [JsonProperty(PropertyName = "VR")]
        public string ProtocolVersion { get; internal set; }

        [JsonProperty(PropertyName="LE")]
        public int MessageLen { get; set; }
    }
}
