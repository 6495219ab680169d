/*
 * Two agent call distribution modes: Push is 0 and is the default value, and Pull is 1.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum JalravoAgentCallDistributionMode
    {
        Push,
        Pull
    }
}
