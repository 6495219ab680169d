/*
 * A ServerMessage typed Speedy_LookupContactsResponse that maps string keys to JalravoContactInfo
 * values under the JSON key "CLR".
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public class LookupContactsInSpeedyResponse : ServerMessage
    {
        public LookupContactsInSpeedyResponse()
        {
            this.MessageTypeID = JalravoMessageType.Speedy_LookupContactsResponse;
        }

        /// <summary>
        /// Json.NET writes the dictionary as a single JSON object whose property names are the
        /// dictionary's keys.
        /// </summary>
        [JsonProperty("CLR")]
        public IDictionary<string, JalravoContactInfo> LookupResult { get; set; }

        public override void Accept(IServerMessageVisitor visitor)
        {
            visitor.Visit(this);
        }
    }
}
