/*
 * Queue open or closed state; the forced variants are distinct values 2 and 3.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum JalravoQueueStatusType 
    {
        Open,
        Closed,
        ForcedOpen,
        ForcedClosed
    };
}
