/*
 * Keys "CB" and "CK" for the two shared client settings ClientBlfTimeToLive and ClientKeepAlive.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility.RecordID
{
    public class SharedValuesClientServerID
    {
        public const string ClientBlfTimeToLive = "CB";
        public const string ClientKeepAlive = "CK";
    }
}
