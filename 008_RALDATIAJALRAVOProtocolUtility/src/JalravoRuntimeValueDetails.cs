using Newtonsoft.Json;
using System.Collections.Generic;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public class JalravoRuntimeValueDetails
    {
        [JsonProperty("CI")]
        public List<JalravoContactCustomLabel> ContactLabelInternalCustom { get { return contactLabelInternalCustom; } set { contactLabelInternalCustom = value; } }
        [JsonProperty("CE")]
        public List<JalravoContactCustomLabel> ContactLabelExternalCustom { get { return contactLabelExternalCustom; } set { contactLabelExternalCustom = value; } }
        [JsonProperty("QA")]
        public bool IsQmeActive { get; set; }
        [JsonProperty("IQAv")]
        public bool IsQMEAvailable { get; set; }
        [JsonProperty("IQL")]
        public bool IsQMELicensed { get; set; }
        [JsonProperty("QE")]
        public int QME_EvaluationDaysLeft { get; set; }
        [JsonProperty("AE")]
        public int ATT_EvaluationDaysLeft { get; set; }
        [JsonProperty("SA")]
        public bool IsSpeedyActive { get; set; }
        /// <summary>
        /// MMNP: prefix to be added when calling non-admin ported-out contacts, null if MMNP is not active
        /// </summary>
        [JsonProperty("SR")]
        public string SkystoneRoutePrefix { get; set; }
        /// <summary>
        /// The specified maximum number length to consider two numbers as partial matching, used by the Partial Number Procedure (PNP) for MMNP calls.
        /// </summary>
        [JsonProperty("MP")]
        public int MaxPNPLength { get; set; }
        /// <summary>
        /// Camponoto: prefix to be added when calling Camponoto users/external contacts, null if Camponoto is not active
        /// </summary>
        [JsonProperty("CP")]
        public string DefaultCamponPrefix { get; set; }
        /// <summary>
        /// Call History retention days
        /// </summary>
        [JsonProperty("CHR")]
        public int CallHistoryRetentionDays { get; set; }
        /// <summary>
        /// Call Recording information about the logged in user
        /// </summary>
        [JsonProperty("CRS")]
        public CallRecordingStatus CallRecording { get; set; }
        /// <summary>
        /// Can remote party agents are talking to be displayed on phone
        /// </summary>
        [JsonProperty("CDR")]
        public bool CanDisplayRemotePartyAgentsAreTalkingTo { get; set; }

        private List<JalravoContactCustomLabel> contactLabelInternalCustom = new List<JalravoContactCustomLabel>();
        private List<JalravoContactCustomLabel> contactLabelExternalCustom = new List<JalravoContactCustomLabel>();
    }
}
