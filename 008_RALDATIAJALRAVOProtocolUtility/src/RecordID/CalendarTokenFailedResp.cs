/*
 * Holds "RS", the JSON key of CalendarTokenFailedResp.Reason, as a constant.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility.RecordID
{
    public class CalendarTokenFailedResp
    {
        public const string Reason = "RS";
    }
}
