using System.Net;

namespace ElvoNo.Web.Administration.Internal
{
    /// <summary>
    /// Represents an IIS binding.
    /// </summary>
    internal interface IBinding
    {
        /// <summary>
        /// Gets the protocol used along the binding.
        /// </summary>
        string Protocol { get; }

        /// <summary>
        /// Gets the name of the certificate store (eg. "My", "WebHosting").
        /// </summary>
        string CertificateStoreName { get; }

        /// <summary>
        /// Gets the end point describing which IP and port is used when
        /// listening for inbound traffic in this IIS website binding.
        /// </summary>
        IPEndPoint EndPoint { get; }

        /// <summary>
        /// Gets the host name for the named virtual host used with the certificate.
        /// </summary>
        string Host { get; }

        /// <summary>
        /// Gets the binary representation of the certificate's hash.
        /// </summary>
        byte[] CertificateHash { get; }
    }
}
