/*
 * Error codes for a failed calendar token request; GenericError takes implicit value 0.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum CalendarTokenError
    {
        GenericError,
        MissingTenantId,
        MissingApplicationId,
        MissingSecret,
        MissingBaseURI
    }
}
