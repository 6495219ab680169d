using System.Net;
using System.Net.Http.Headers;

namespace ElvoNo.Http.Client
{
    public interface IWebServiceResponse
    {
        HttpStatusCode StatusCode { get; }
        CacheControlHeaderValue CacheControl { get; }
        MediaTypeHeaderValue ContentType { get; }
        string AcceptRanges { get; }
        ContentDispositionHeaderValue ContentDisposition { get; }
    }

    public interface IWebServiceResponse<out T> : IWebServiceResponse
    {
        T Body { get; }
    }
}
