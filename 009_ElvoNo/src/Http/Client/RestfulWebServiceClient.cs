/*
 * Extends HttpClientBase with a base address made of Root plus ServicePath, a content type per
 * format, certificate checking and typed response reading. Subclasses supply ServicePath,
 * RequestContentType and ReadStream. CreateRequest resolves the full URI and builds the request.
 * CreateResponse<TBody> wraps the status and headers together with a body decoded by ReadStream,
 * for both HttpWebResponse and HttpResponseMessage.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using ElvoNo.Logging;
using CodeContract = System.Diagnostics.Contracts.Contract;

namespace ElvoNo.Http.Client
{
    /// <summary>
    /// This class provide basic ease of use methods to call RESTful HTTP services.
    /// Implement additional methods to provide a consistent interface to your particular RESTful API.
    /// </summary>
    public abstract class RestfulWebServiceClient : HttpClientBase
    {
        protected abstract string ServicePath { get; }
        protected Uri Root { get; set; }
        
        protected RestfulWebServiceClient(ILogger logger, Uri root) : base(logger)
        {
            Root = root;
        }

        protected virtual HttpWebRequest CreateRequest(String relativeUri)
        {
            var uri = GetRequestUri(relativeUri);
            var request = base.CreateRequest(uri);
            request.ContentType = RequestContentType;

            // The callback is attached to this request only, not to the process-wide certificate
            // validation.
            request.ServerCertificateValidationCallback += CertificateValidationCallback;

            return request;
        }

        /// <summary>
        /// Accepts a server certificate only when there are no SSL policy errors; subclasses may
        /// override this with their own rule.
        /// </summary>
        protected virtual RemoteCertificateValidationCallback CertificateValidationCallback => (sender, certificate, chain, errors) => errors == SslPolicyErrors.None;

        protected abstract string RequestContentType { get; }

        /// <summary>
        /// Hands back the live response stream without reading it, so the caller must dispose it.
        /// </summary>
        protected WebServiceResponse<Stream> CreateResponseStream(HttpWebResponse response) =>
            new WebServiceResponse<Stream>(response, response.GetResponseStream());

        protected abstract TBody ReadStream<TBody>(Stream stream);

        /// <summary>
        /// Reads and decodes the whole body immediately through the base ReadResponseBody, which
        /// logs it when tracing and then calls ReadStream.
        /// </summary>
        protected WebServiceResponse<TBody> CreateResponse<TBody>(HttpWebResponse response) => 
            new WebServiceResponse<TBody>(response, ReadResponseBody<TBody>(response));

        [Obsolete(
            "This method only returns the response body and will be  made private soon or later. " +
            "You should use CreateResponseBody<TBody>(HttpWebResponse) instead: it will provide a Body property where you'll find the body you needed, plus some other useful properties")]
        protected TBody ReadResponseBody<TBody>(WebResponse response) => 
            ReadResponseBody(response, ReadStream<TBody>);
        
        protected WebServiceResponse<TBody> CreateResponse<TBody>(HttpResponseMessage response) => 
            new WebServiceResponse<TBody>(response, ReadResponseBody<TBody>(response));
        
        [Obsolete(
            "This method only returns the response body and will be made private soon or later. " +
            "You should use CreateResponseBody<TBody>(HttpResponseMessage) instead: " +
            "It will provide a Body property where you'll find the body you needed, plus some other useful properties")]
        protected TBody ReadResponseBody<TBody>(HttpContent content) => 
            ReadResponseBody(content, ReadStream<TBody>);
      
        protected Uri GetRequestUri(string relativeUri)
        {
            CodeContract.Requires(!string.IsNullOrEmpty(relativeUri), "Relative URI cannot be null or empty");
            return new Uri(new Uri(Root, ServicePath), relativeUri);
        }

        /// <summary>
        /// Used by CreateResponse&lt;TBody&gt;(HttpResponseMessage) to decode the content with this
        /// class's ReadStream.
        /// </summary>
        private TBody ReadResponseBody<TBody>(HttpResponseMessage response) => 
            ReadResponseBody(response, ReadStream<TBody>);
    }
}
