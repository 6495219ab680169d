/*
 * Names which user property a change refers to: language (0) or password (1).
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum JalravoPropertyChange
    {
        USER_LANGUAGE,
        PASSWORD
    }
}
