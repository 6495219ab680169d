using System.Security.Cryptography.X509Certificates;
using ElvoNo.Web.Administration.Internal;

namespace ElvoNo.Web.Administration
{
    /// <summary>
    /// Allows for extraction of certificates based on IIS bindings.
    /// </summary>
    internal interface IBindingCertificateExtractor
    {
        /// <summary>
        /// Gets the certificate for a specific IIS binding, assuming that a certificate can be found.
        /// </summary>
        /// <param name="binding">The binding.</param>
        /// <returns>The certificate for that binding; throws an InvalidOperationException when the store has none.</returns>
        X509Certificate2 GetCertificateFor(IBinding binding);
    }
}
