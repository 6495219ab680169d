/*
 * Declares queries for Outlook's bitness, install directory and presence on the machine.
 */
namespace RicercaRubricaOutlook
{
    public interface IMSOutlookResolver
    {
        bool Is64Bit();

        string GetInstallDir();

        bool IsInstalled();
    }
}
