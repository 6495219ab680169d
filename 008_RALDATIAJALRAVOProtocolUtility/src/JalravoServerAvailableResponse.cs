/*
 * Explicit values leave gaps: Accepted 0, Reinit 2, ReleaseUnsupported 4; 1 and 3 are unnamed.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum JalravoServerAvailableResponse
    {
        Accepted,
        Reinit = 2,
        ReleaseUnsupported = 4
    };
}
