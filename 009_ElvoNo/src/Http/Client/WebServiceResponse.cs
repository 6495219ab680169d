/*
 * Captures the status code and a few headers into one shape, from either an HttpResponseMessage or
 * an HttpWebResponse. A generic subclass adds a body that has already been read. Values are copied
 * out in the constructors, so the object does not depend on the response staying open.
 */
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using ElvoNo.Extensions;
using ElvoNo.Logging;

namespace ElvoNo.Http.Client
{
    public class WebServiceResponse : IWebServiceResponse
    {
        public WebServiceResponse(HttpResponseMessage response)
        {
            StatusCode = response.StatusCode;
            CacheControl = response.Headers.CacheControl;
            ContentType = response.Content.Headers.ContentType;
            // When the header is absent this gives an empty string, whereas the HttpWebResponse
            // constructor gives null.
            AcceptRanges = response.Headers.AcceptRanges.ToString();
            ContentDisposition = response.Content.Headers.ContentDisposition;
        }

        public WebServiceResponse(HttpWebResponse response)
        {
            StatusCode = response.StatusCode;

            // An absent header reads as null, and the matching property stays null.
            var cacheControlHeader = response.Headers["Cache-Control"];
            CacheControl = cacheControlHeader != null ? CacheControlHeaderValue.Parse(cacheControlHeader) : null;

            // The Parse calls throw FormatException on a malformed Cache-Control, Content-Type or
            // Content-Disposition header, which makes this constructor throw.
            ContentType = response.ContentType.IsNotNullOrEmpty() ? MediaTypeHeaderValue.Parse(response.ContentType) : null;

            AcceptRanges = response.Headers["Accept-Ranges"];

            var contentDispositionHeader = response.Headers["Content-Disposition"];
            ContentDisposition = contentDispositionHeader != null ? ContentDispositionHeaderValue.Parse(contentDispositionHeader) : null;
        }

        public HttpStatusCode StatusCode { get; }
        public CacheControlHeaderValue CacheControl { get; }
        public MediaTypeHeaderValue ContentType { get; }
        public string AcceptRanges { get; }
        public ContentDispositionHeaderValue ContentDisposition { get; }
    }

    /// <summary>
    /// Body is whatever the caller passes in: a decoded object, or the live stream from
    /// CreateResponseStream.
    /// </summary>
    public class WebServiceResponse<T> : WebServiceResponse, IWebServiceResponse<T>
    {
        public WebServiceResponse(HttpResponseMessage response, T body)
            : base(response)
        {
            Body = body;
        }

        public WebServiceResponse(HttpWebResponse response, T body)
            : base(response)
        {
            Body = body;
        }

        public T Body { get; }
    }
}
