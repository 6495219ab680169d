/*
 * Contact edit outcomes; UnknownError is -1, so the default value 0 is Success.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum JalravoEditContactResult
    {
        UnknownError = -1,
        Success,
        DirectoryNotFound,
        DirectoryNotAccessible,
        DuplicateAlias,
        ContactNotFound
    }
}
