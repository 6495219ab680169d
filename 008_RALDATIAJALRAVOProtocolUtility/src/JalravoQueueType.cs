/*
 * Queue types numbered from 1: PFIFO is 1, CAMP_ON follows as 2, and default 0 names no member.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum JalravoQueueType
    {
        PFIFO = 1,
		CAMP_ON
    };
}
