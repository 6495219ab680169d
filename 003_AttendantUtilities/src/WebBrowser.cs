/*
 * Opens a URL by passing it to Process.Start. A failed launch is reported as
 * DefaultBrowserNotFoundException.
 */
using System;
using System.Diagnostics;

namespace Attendant.Utilities
{
    public class WebBrowser :IWebBrowser
    {
        public void OpenBrowserOnUrl(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (System.ComponentModel.Win32Exception noBrowser)
            {
                // Any Win32Exception from the launch is reported as a missing default browser, and
                // the original is kept as InnerException.
                throw new DefaultBrowserNotFoundException(noBrowser);
            }
        }
    }

    public class DefaultBrowserNotFoundException : Exception
    {
        public DefaultBrowserNotFoundException(System.ComponentModel.Win32Exception inner)
            : base("No default browser detected", inner) { }
    }
}
