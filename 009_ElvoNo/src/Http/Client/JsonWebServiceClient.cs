/*
 * Specializes the REST client for JSON. Requests are tagged application/json, and typed bodies are
 * written to and read from streams with DataContractJsonSerializer. TBody types must therefore be
 * ones that serializer can handle.
 */
using System;
using System.Net;
using System.Runtime.Serialization.Json;
using System.IO;
using ElvoNo.Logging;

namespace ElvoNo.Http.Client
{
    public abstract class JsonWebServiceClient : RestfulWebServiceClient
    {
        protected JsonWebServiceClient(ILogger logger, Uri root)
            : base(logger, root)
        {
        }

        protected override string RequestContentType => "application/json";

        /// <summary>
        /// The object is serialized straight into the request stream, and ContentLength is not set
        /// here.
        /// </summary>
        protected static void WriteRequestBody<TBody>(WebRequest request, TBody body)
        {
            using (var requestStream = request.GetRequestStream())
            {
                var serializer = new DataContractJsonSerializer(typeof(TBody));
                serializer.WriteObject(requestStream, body);
            }
        }

        /// <summary>
        /// Sealed, so every JSON subclass decodes responses with the same serializer.
        /// </summary>
        protected sealed override TBody ReadStream<TBody>(Stream stream)
        {
            var serializer = new DataContractJsonSerializer(typeof(TBody));
            return (TBody)serializer.ReadObject(stream);
        }
    }
}
