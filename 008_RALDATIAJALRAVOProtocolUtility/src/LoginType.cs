/*
 * Login methods: Classic is 0 and therefore the default, Sso is 1.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum LoginType
    {
        Classic,
        Sso
    }
}
