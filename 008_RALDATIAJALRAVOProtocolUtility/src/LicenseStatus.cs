/*
 * License states; Invalid is 0, so an uninitialised value reads Invalid, not Missing.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum LicenseStatus
    {
        Invalid,
        Licensed,
        Expired,
        Missing,
        Expiring
    }
}
