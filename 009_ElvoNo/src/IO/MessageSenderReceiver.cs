/*
 * Frames messages on a stream as a content-length header, then a separator sequence, then the
 * payload bytes, and reads them back through the parser. Send writes those three parts through
 * IStream in that order. WaitForNextMessage asks IMessageParser for the length first and then for
 * that many payload bytes. The header text and separator bytes come from the injected builder and
 * parser.
 */
using System;
using ElvoNo.Extensions;
using ElvoNo.Logging;

namespace ElvoNo.IO
{
    internal class MessageSenderReceiver : IMessageSenderReceiver
    {
        private readonly ILogger _logger;
        private readonly IStream _stream;
        private readonly IHeadersBuilder _headersBuilder;
        private readonly IMessageParser _messageParser;

        internal MessageSenderReceiver(ILoggerFactory loggerFactory, IStream stream, IHeadersBuilder headersBuilder, IMessageParser messageParser)
        {
            loggerFactory.ThrowIfNull(null);
            stream.ThrowIfNull(null);
            headersBuilder.ThrowIfNull(null);
            messageParser.ThrowIfNull(null);

            // Only the logger obtained here is kept; the factory is not stored.
            _logger = loggerFactory.GetLogger();
            _stream = stream;
            _headersBuilder = headersBuilder;
            _messageParser = messageParser;
        }

        public void Send(byte[] message)
        {
            // A null message throws at message.Length before anything is written. Writes are not
            // flushed here.
            WriteContentLengthHeader(message.Length);
            WriteContentSeparator();          
            WriteContent(message);
        }

        public byte[] WaitForNextMessage()
        {
            _logger.Trace(l => l.Header("Getting next message..."));
            var contentLen = GetContentLengthFromHeaderOrThrowIfInvalid();
            // The length is checked before the payload is requested, so a zero-length frame never
            // reaches RetrieveMessagePayLoad.
            return _messageParser.RetrieveMessagePayLoad(contentLen);
        }

        private uint GetContentLengthFromHeaderOrThrowIfInvalid()
        {
            var contentLen = _messageParser.GetContentLength();
            // contentLen is unsigned, so this rejects exactly zero.
            if (contentLen <= 0)
            {
                throw new FormatException($"Content length must be greater then zero but was '{contentLen}'");
            }

            _logger.Trace(l => l.Header("GetContentLength...")
                .KeyValue("contentLen", contentLen));

            return contentLen;
        }

        private void WriteContentLengthHeader(int contentLength)
        {
            // The header is built from the signed byte count of the payload.
            var bytesString = _headersBuilder.Build(contentLength);
            _stream.Write(bytesString, 0, bytesString.Length);
        }
        private void WriteContentSeparator()
        {
            var bytes = _messageParser.GetContentSeparatorSequence();
            _stream.Write(bytes, 0, bytes.Length);
        }
        private void WriteContent(byte[] message)
        {
            _stream.Write(message, 0, message.Length);
        }
    }
}
