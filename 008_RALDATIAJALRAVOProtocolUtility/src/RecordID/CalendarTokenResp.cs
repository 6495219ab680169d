/*
 * Holds "TK", the JSON key of CalendarTokenResp.Token, as a constant.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility.RecordID
{
    public class CalendarTokenResp
    {
        public const string Token = "TK";
    }
}
