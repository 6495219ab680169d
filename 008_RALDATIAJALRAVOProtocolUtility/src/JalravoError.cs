/*
 * Message handling error codes from NoError = 0, which is the default, to CaughtException = 6.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum JalravoError
    {
        NoError,
        UnknownMessageTypeID,
        WrongMessageLenght,
        HeaderStartNotFound,
        HeaderEndNotFound,
        MessageEndNotFound,
        CaughtException,
    }
}
