using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace ElvoNo.Web.Administration
{
    /// <summary>
    /// Represents an application hosted in an IIS website (Microsoft.Web.Administration.Site).
    /// </summary>
    public interface ISiteApplication
    {
        /// <summary>
        /// Gets one root URL to where the application is hosted.
        /// A root URL can be considered the root URL to where the application resides.
        /// One site application can be bound to multiple endpoints and thus multiple IIS bindings.
        /// </summary>
        Uri PreferredUriRoot { get; }
        
        /// <summary>
        /// Gets a list of root URLs to where the application is hosted.
        /// A root URL can be considered the root URL to where the application resides.
        /// One site application can be bound to multiple endpoints and thus multiple IIS bindings.
        /// </summary>
        IEnumerable<Uri> UriRoots { get; }

        /// <summary>
        /// Gets the certificate(s) used in the bindings for this application.
        /// </summary>
        IEnumerable<X509Certificate2> Certificates { get; }
    }
}
