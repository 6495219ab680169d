/*
 * Contact lookup outcomes with UnknownError at -1 and Success as the 0 default.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum JalravoGetContactResult
    {
        UnknownError = -1,
        Success,
        ContactNotFound,
        UnauthorizedUser
    }
}
