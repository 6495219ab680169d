/*
 * Holds the busy-lamp state of one user: the line status, rich and native presence details, the
 * forward destination and whether silent monitoring or whisper coaching is allowed. Everything is
 * serialized under short JSON keys.
 */
using Newtonsoft.Json;
using System;
using System.Drawing;

namespace RALDATIA.JALRAVO.ProtocolUtility {
    public class JalravoBusyLampFieldItem {
        /// <summary>
        /// The constructor sets Status to Unknown, so a deserialized item whose JSON lacks "ST"
        /// reports Unknown instead of the enum's default value.
        /// </summary>
        public JalravoBusyLampFieldItem() {
            Status = JalravoBusyLampFieldStatus.Unknown;
        }

        [JsonProperty("UN")]
        public string UserName { get; set; }
        [JsonProperty("DN")]
        public string DN { get; set; }
        [JsonProperty("ST")]
        public JalravoBusyLampFieldStatus Status { get; set; }
        [JsonProperty("PRS")]
        public JalravoPresenceStatusType PresenceRichStatus { get; set; }
        [JsonProperty("PRN")]
        public string PresenceRichNotes { get; set; }
        [JsonProperty("PRA")]
        public JalravoPresenceActivities PresenceActivities { get; set; }
        [JsonProperty("PNN")]
        public string NativeNotes { get; set; }
        [JsonProperty("PNC")]
        public Color NativeColor { get; set; }
        [JsonProperty("PND")]
        public string NativeModifierDisplayName { get; set; }
        [JsonProperty("PNU")]
        public string NativeModifierUsername { get; set; }
        /// <summary>
        /// Nullable, so an item with no recorded modification time carries null instead of a
        /// default DateTime.
        /// </summary>
        [JsonProperty("PNL")]
        public DateTime? NativeLastModified { get; set; }
        [JsonProperty("PFD")]
        public string ForwardDestination { get; set; }
        [JsonProperty("CSM")]
        public bool CanBeSilentMonitored { get; set; }
        [JsonProperty("CWC")]
        public bool CanBeWhisperCoached { get; set; }
    }
}
