/*
 * Server host name, address and port, all held as strings, including the port.
 */
using Newtonsoft.Json;
using System;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public class JalravoServerInfo
    {
        [JsonProperty("SHN")]
        public String ServerHostName { get; set; }

        [JsonProperty("NS")]
        public String ServerIP { get; set; }

        [JsonProperty("NP")]
        public String ServerPort { get; set; }
    }
}
