/*
 * Call history entry kinds numbered 0 (TYPE_CALL_OUT) to 6 (TYPE_SMS).
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum JalravoCallType
    {
        TYPE_CALL_OUT,
        TYPE_CALL_IN,
        TYPE_CALL_OUT_UNANSW,
        TYPE_CALL_IN_UNANSW,
        TYPE_NONE,
        TYPE_UNKNOWN,
        TYPE_SMS
    }
}
