using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public class JalravoSharedValuesClientServer
    {
        /// <summary>
        /// The busy lamp field value time to live, in seconds.
        /// </summary>
        [JsonProperty("CB")]
        public int ClientBlfTimeToLive { get; set; }
        /// <summary>
        /// The time in seconds that the client will wait before sending a keepalive request with no data.
        /// </summary>
        [JsonProperty("CK")]
        public int ClientKeepAlive { get; set; }
    }
}
