/*
 * Contact search scope; Any is 0 and therefore the default value.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum JalravoSearchContactType
    {
        Any,
        Internal,
        External
    }
}
