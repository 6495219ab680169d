/*
 * A note with its color kept as a plain string, not as a System.Drawing.Color value, and its text.
 */
using Newtonsoft.Json;
using System.Drawing;

namespace RALDATIA.JALRAVO.ProtocolUtility {
    public class Note {
        [JsonProperty("NCO")]
        public string Color { get; set; }
        [JsonProperty("NTX")]
        public string Text { get; set; }
    }
}
