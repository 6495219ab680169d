using System.Collections.Generic;

namespace ElvoNo.Web.Administration.Internal
{
    /// <summary>
    /// Represents a site hosting one or more applications.
    /// </summary>
    internal interface ISite
    {
        /// <summary>
        /// Gets the bindings.
        /// </summary>
        IEnumerable<IBinding> Bindings { get; }

        /// <summary>
        /// Gets the applications in the site.
        /// </summary>
        IEnumerable<IApplication> Applications { get; }
    }
}
