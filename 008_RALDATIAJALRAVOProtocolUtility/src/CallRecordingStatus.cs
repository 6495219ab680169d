/*
 * Carries the logged-in user's call-recording flags under short JSON keys. IsAvailable and
 * CanViewRecordings are nullable, so they stay null when absent, while the other flags default to
 * false.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public class CallRecordingStatus
    {
        [JsonProperty("CRA")]
        public bool? IsAvailable { get; set; }
        [JsonProperty("CRE")]
        public bool IsUserEnabled { get; set; }
        [JsonProperty("CRL")]
        public bool IsLicensed { get; set; }
        [JsonProperty("CR+")]
        public bool CanStartRecording { get; set; }
        [JsonProperty("CR-")]
        public bool CanStopRecording { get; set; }
        [JsonProperty("CR.")]
        public bool CanPauseAndResumeRecording { get; set; }
        [JsonProperty("CVR")]
        public bool? CanViewRecordings { get; set; }
    }
}
