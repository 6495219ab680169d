/*
 * Directory kinds numbered 0 to 2, so Private is the default.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum JalravoDirectoryType
    {
        Private,
        Public,
        Department
    }
}
