/*
 * XML counterpart of the JSON client. Requests are tagged text/xml, and typed bodies are written
 * and read with XmlSerializer, which needs TBody to have a public parameterless constructor.
 */
using System;
using System.Net;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using ElvoNo.Logging;

namespace ElvoNo.Http.Client
{
    public abstract class XmlWebServiceClient : RestfulWebServiceClient
    {
        protected XmlWebServiceClient(ILogger logger, Uri root)
            : base(logger, root)
        {
        }

        protected override string RequestContentType => "text/xml";

        protected static void WriteRequestBody<TBody>(WebRequest request, TBody body)
        {
            using (var requestStream = request.GetRequestStream())
            {
                var serializer = new XmlSerializer(typeof(TBody));
                // Serializes directly into the request stream, and ContentLength is not set here.
                serializer.Serialize(requestStream, body);
            }
        }

        protected sealed override TBody ReadStream<TBody>(Stream stream)
        {
            var serializer = new XmlSerializer(typeof(TBody));
            // Prohibiting DTDs makes any document that contains a DOCTYPE fail to deserialize. A
            // null resolver means no external resources are fetched during reading.
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            using (var reader = XmlReader.Create(stream, settings))
            {
                return (TBody)serializer.Deserialize(reader);
            }
        }
    }
}
