/*
 * Base for clients built on HttpWebRequest, with helpers for HttpClient content as well. A
 * subclass calls CreateRequest to get a request with Basic auth and a user agent applied. It then
 * writes a body with WriteRequestBody or WriteStringToRequestBody, and turns the reply into an
 * IWebServiceResponse or into a typed body by passing a stream-reading delegate to
 * ReadResponseBody. If the logger runs its trace callback, the response body is buffered in memory
 * so it can be both logged and read.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using ElvoNo.Logging;
using JetBrains.Annotations;
using System.Net.Http;

namespace ElvoNo.Http.Client
{
    /// <summary>
    /// This class provide basic ease of use methods to call HTTP services.
    /// Implement additional methods to provide a consistent interface to your particular REST API.
    /// </summary>
    [PublicAPI]
    public abstract class HttpClientBase
    {
        protected readonly ILogger Logger;
        protected const string GET = "GET";
        protected const string DELETE = "DELETE";
        protected const string POST = "POST";
        protected const string PUT = "PUT";
        protected const string PATCH = "PATCH";

        protected HttpClientBase(ILogger logger)
        {
            Logger = logger;
        }

        public string Username { get; set; }
        public string Password { get; set; }
        public string UserAgent { get; set; }

        // CreateRequest
        protected virtual HttpWebRequest CreateRequest(Uri uri)
        {
            var request = (HttpWebRequest)WebRequest.Create(uri);
            // Each request closes its connection after the response instead of keeping it open for
            // reuse.
            request.KeepAlive = false;
            // The header is added only when Username is set. A null Password still produces a
            // header, with an empty password part.
            if (Username != null)
            {
                request.Headers.Set("Authorization", AuthenticationHeaderValue.BasicAuthentication(Username, Password).ToString());
            }
            if (UserAgent != null)
            {
                request.UserAgent = UserAgent;
            }

            return request;
        }

        // WriteRequestBody
        protected static void WriteRequestBody(WebRequest request, Stream body)
        {
            // A null body sends an empty request by setting ContentLength to 0, without opening
            // the request stream.
            if (body != null)
            {
                using (var requestStream = request.GetRequestStream())
                {
                    // Copying starts at the body's current position. The caller keeps ownership of
                    // body and must rewind it first if needed.
                    body.CopyTo(requestStream);
                }
            }
            else
            {
                request.ContentLength = 0;
            }
        }

        protected static void WriteStringToRequestBody(WebRequest request, String body)
        {
            // A null string becomes an empty MemoryStream. The request stream is therefore opened
            // with nothing written, which differs from passing a null Stream.
            using (var stream = GenerateStreamFromString(body))
            {
                WriteRequestBody(request, stream);
            }
        }

        protected static IWebServiceResponse CreateResponse(HttpWebResponse response) => new WebServiceResponse(response);

        protected TBody ReadResponseBody<TBody>(WebResponse response, Func<Stream, TBody> readStream)
        {
            using (var responseStream = response.GetResponseStream())
            {
                // clonedStream starts as the network stream itself, so when no tracing happens the
                // delegate reads the response directly.
                Stream clonedStream = responseStream;
                StreamReader responseStreamReader = null;

                try
                {
                    // Copying the body for the log consumes the network stream, so after tracing
                    // the only readable copy is clonedStream. The second Seek rewinds it so
                    // readStream starts at byte 0.
                    Logger.Trace(logger => {
                        clonedStream = new MemoryStream();
                        responseStream?.CopyTo(clonedStream);
                        clonedStream.Seek(0, SeekOrigin.Begin);

                        responseStreamReader = new StreamReader(clonedStream);

                        LogResponse(response.Headers, responseStreamReader, logger);

                        clonedStream.Seek(0, SeekOrigin.Begin);
                    });

                    // readStream must finish reading before it returns, because the stream is
                    // disposed right afterwards in finally.
                    return readStream(clonedStream);
                }
                finally
                {
                    // This disposes either the in-memory copy or, when there was no tracing, the
                    // response stream, which the using block then disposes a second time; repeated
                    // Dispose is allowed on Stream.
                    clonedStream?.Dispose();
                    responseStreamReader?.Dispose();
                }
            }
        }

        protected static TBody ReadResponseBody<TBody>(HttpContent content, Func<Stream, TBody> readStream)
        {
            // This blocks until the stream is available, and a failed read surfaces from Wait as
            // an AggregateException. The stream is not disposed here.
            var streamTask = content.ReadAsStreamAsync();
            streamTask.Wait();

            return readStream(streamTask.Result);
        }

        protected static TBody ReadResponseBody<TBody>(HttpResponseMessage response, Func<Stream, TBody> readStream)
        {
            return ReadResponseBody(response.Content, readStream);
        }

        private static MemoryStream GenerateStreamFromString(string body) =>
            new MemoryStream(Encoding.UTF8.GetBytes(body ?? ""));

        private static void LogResponse(WebHeaderCollection headersCollection, StreamReader responseStreamReader, ILogBuilder logBuilder)
        {
            // ReadToEnd consumes the whole buffered body; the caller rewinds the stream
            // afterwards.
            logBuilder.Header("Raw response")
                      .Collection("Headers", ToDictionary(headersCollection))
                      .KeyValue("Body", responseStreamReader.ReadToEnd());
        }

        /// <summary>
        /// AllKeys lists each header name once, so ToDictionary sees no duplicate keys. A header
        /// with several values comes back from the indexer as one comma-joined string.
        /// </summary>
        private static global::System.Collections.Generic.IDictionary<string, string> ToDictionary(WebHeaderCollection headersCollection) => headersCollection.AllKeys.ToDictionary(key => key, key => headersCollection[key]);
    }
}
