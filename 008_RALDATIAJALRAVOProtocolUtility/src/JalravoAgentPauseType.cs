/*
 * Agent pause kinds numbered 0 to 2, so None is the default value.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum JalravoAgentPauseType
    {
        None,
        Automatic,
        Manual
    }
}
