/*
 * Telephony status codes; Unknown is 0, so an unset value reads as Unknown.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum JalravoTelephonyStatusType
    {
        Unknown,
        Idle,
        Busy
    }
}
