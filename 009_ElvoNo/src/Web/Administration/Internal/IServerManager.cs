using System.Collections.Generic;

namespace ElvoNo.Web.Administration.Internal
{
    /// <summary>
    /// Abstraction of the Microsoft.Web.Administration.ServerManager.
    /// </summary>
    internal interface IServerManager
    {
        /// <summary>
        /// Gets the sites managed by this instance of server manager.
        /// </summary>
        /// <returns>The sites managed by this instance of server manager.</returns>
        IEnumerable<ISite> GetSites();
    }
}
