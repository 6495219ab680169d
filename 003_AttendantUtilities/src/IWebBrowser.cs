/*
 * Contract for opening a URL in the system's default browser.
 */
namespace Attendant.Utilities
{
    public interface IWebBrowser
    {
        void OpenBrowserOnUrl(string url);
    }
}
