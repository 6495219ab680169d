/*
 * Busy lamp field states numbered 0 (Unknown) to 6 (Away), so Unknown is the default.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum JalravoBusyLampFieldStatus
    {
        Unknown,
        Free,
        Busy,
        DND,
        ForwardedToPhoneNumber,
        ForwardedToVoiceMail,
        Away,
    }
}
