using Newtonsoft.Json;
using System;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public class JalravoUserSpeedDial
    {
        /// <summary>
        /// The contact ID of the user
        /// </summary>
        [JsonProperty("CI")]
        public string ContactID { get; set; }

        /// <summary>
        /// Username (if user)
        /// </summary>
        [JsonProperty("UN")]
        public string UserName { get; set; }
        /// <summary>
        /// Firstname (if user)
        /// </summary>
        [JsonProperty("FN")]
        public string FirstName { get; set; }
        /// <summary>
        /// Lastname (if user)
        /// </summary>
        [JsonProperty("LN")]
        public string LastName { get; set; }
        /// <summary>
        /// Company name (if external number)
        /// </summary>
        [JsonProperty("CN")]
        public string CompanyName { get; set; }
        /// <summary>
        /// Email (if user)
        /// </summary>
        [JsonProperty("EM")]
        public string Email { get; set; }
        /// <summary>
        /// Button number on device
        /// </summary>
        [JsonProperty("GP")]
        public int GuiPosition { get; set; }
        /// <summary>
        /// Label for dial type buttons on phone interface panels
        /// </summary>
        [JsonProperty("PI")]
        public string PanelID { get; set; }
        /// <summary>
        /// Speed dial phonenumber
        /// </summary>
        [JsonProperty("PN")]
        public string PhoneNumber { get; set; }
        /// <summary>
        /// Type of number
        /// </summary>
        [JsonProperty("PT")]
        public JalravoPhoneNumberType PhoneType { get; set; }
        /// <summary>
        /// Label for dial type buttons
        /// </summary>
        [JsonProperty("L1")]
        public string Label1 { get; set; }
        /// <summary>
        /// Label for dial type buttons
        /// </summary>
        [JsonProperty("L2")]
        public string Label2 { get; set; }
        /// <summary>
        /// <c>true</c> if recipient has voice mail, <c>false</c> if not. Could be null if the field isn't sent, otherwise it has always a value.
        /// </summary>
        [JsonProperty("VM")]
        public bool? HasVoiceMail { get; set; }
    }
}
