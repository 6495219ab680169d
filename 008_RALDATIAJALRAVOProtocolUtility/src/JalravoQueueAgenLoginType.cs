/*
 * Agent login states with implicit values: LoggedIn 0, LoggedOut 1, Pause 2.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public enum JalravoQueueAgenLoginType
    {
        LoggedIn,
        LoggedOut,
        Pause
    };
}
