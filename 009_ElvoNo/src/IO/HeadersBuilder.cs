/*
 * Encodes the header block written before a payload. It holds a single content-length line ended
 * by CR LF, encoded with the configured encoding.
 */
using System.Text;
using ElvoNo.Extensions;
using ElvoNo.Logging;

namespace ElvoNo.IO
{
    internal class HeadersBuilder : IHeadersBuilder
    {
        private readonly Encoding _encoding;
        private readonly ILogger _logger;

        public HeadersBuilder(ILoggerFactory loggerFactory, Encoding encoding)
        {
            _encoding = encoding;
            loggerFactory.ThrowIfNull();
            encoding.ThrowIfNull();

            _logger = loggerFactory.GetLogger();
        }

        public byte[] Build(int contentLength)
        {
            var sb = new StringBuilder();

            sb.Append(string.Format("{0}: {1}", CommonContent.CONTENT_LENGTH_HEADER, contentLength))
                .Append(CommonContent.NEW_LINE);

            string headers = sb.ToString();
            _logger.Trace(l => l.Header("Build header")
                .KeyValue("content length", contentLength)
                .KeyValue("Headers", CommonContent.DumpNewLineChars(headers)));

            return _encoding.GetBytes(headers);
        }
    }
}
