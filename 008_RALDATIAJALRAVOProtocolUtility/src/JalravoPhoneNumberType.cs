/*
 * Phone number kinds with explicit values 0 to 8, so each member keeps its number if the list is
 * reordered.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum JalravoPhoneNumberType
    {
        PHN_TYPE_GENERIC_PHON = 0,
        PHN_TYPE_HOME = 1,
        PHN_TYPE_BUSINESS = 2,
        PHN_TYPE_MOBILE = 3,
        PHN_TYPE_FAX = 4,
        PHN_TYPE_OTHER = 5,
        PHN_TYPE_EXTENSION = 6,
        PHN_TYPE_CUSTOM = 7,
        PHN_TYPE_SDIALER = 8,
    }
}
