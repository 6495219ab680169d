/*
 * Call states with implicit values from IDLE = 0 to NoCall = 16, so IDLE is the default and
 * inserting a member shifts the numeric value of every later one.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum JalravoCallStatus
    {
        IDLE,
        INCOMING_RINGING,
        CONNECTED,
        CLOSED,
        DIALLING,
        OUTGOING_RINGING,
        ONHOLD,
        ONHOLD_PENDING_TRANSFER,
        ONHOLD_PENDING_CONFERENCE,
        CONFERENCED,
        PARKED,
        SMARTPARKED,
        UNDEFINED,
        CUSTOMCALL,
        BUSY,
        ONHOLD_PENDING_BLIND_TRANSFER,
        NoCall
    }
}
