/*
 * Call direction codes, with Conference as its own direction; Unknown 0 is the default.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum JalravoUserCallDirection
    {
        Unknown,
        Incoming,
        Outgoing,
        Conference
    }
}
