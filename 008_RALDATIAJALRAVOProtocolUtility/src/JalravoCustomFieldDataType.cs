/*
 * Custom field data types; String is 0 and is the default.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum JalravoCustomFieldDataType
    {
        String,
        Telephone
    }
}
