/*
 * Error codes for a failed chat token request; unlike the calendar codes, GenericError here is 3.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum ConvAITokenError
    {
        MissingInstanceId,
        MissingEncryptionKey,
        MissingBaseURI,
        GenericError,
        MissingAudienceBaseUri
    }
}
