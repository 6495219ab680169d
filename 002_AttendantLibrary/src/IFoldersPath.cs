/*
 * Abstracts lookup of the application's settings folder and application folder.
 */
namespace Attendant.Library
{
    public interface IFoldersPath
    {
        string GetApplicationSettingsFolder();
        string GetApplicationFolder();
    }
}
