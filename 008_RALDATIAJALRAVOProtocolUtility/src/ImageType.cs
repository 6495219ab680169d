/*
 * Image formats; Undefined is 0, so a default-initialised value reads as Undefined.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum ImageType
    {
        Undefined,
        Jpeg
    }
}
