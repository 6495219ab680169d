/*
 * Console kinds numbered 1 to 6, so the default value 0 matches no member.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum JalravoConsoleType
    {
        BOE = 1,
        BAP = 2,
        BAE = 3,
        AG1 = 4,
        AG2 = 5,
        AG3 = 6
    }
}
