/*
 * Mute state with explicit values; Unknown 0 keeps an unset value distinct from Muted.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum MuteStatus
    {
        Unknown = 0,
        Muted   = 1,
        Unmuted = 2
    }
}
