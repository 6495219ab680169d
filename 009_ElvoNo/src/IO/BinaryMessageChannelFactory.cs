/*
 * Assembles a channel for a stream: a parser and a sender/receiver both bound to that stream,
 * wrapped in a new BinaryMessageChannel. The header builder is created once and shared by every
 * channel this factory makes, and one encoding is used throughout.
 */
using System.Text;
using System.Net.Sockets;
using ElvoNo.Logging;
using JetBrains.Annotations;

namespace ElvoNo.IO
{
    [PublicAPI]
    public class BinaryMessageChannelFactory : IBinaryMessageChannelFactory
    {
        private readonly ILoggerFactory _loggerFactory;
        private readonly HeadersBuilder _headersBuilder;
        private readonly Encoding _encoding;

        /// <summary>
        /// Defaults to UTF-8, so the line terminator is the two bytes CR LF.
        /// </summary>
        public BinaryMessageChannelFactory(ILoggerFactory loggerFactory) : this(loggerFactory, Encoding.UTF8)
        {
        }

        public BinaryMessageChannelFactory(ILoggerFactory loggerFactory, Encoding encoding)
        {
            _loggerFactory = loggerFactory;
            _encoding = encoding;
            _headersBuilder = new HeadersBuilder(_loggerFactory, _encoding);
        }

        /// <summary>
        /// Every call builds a new parser and sender/receiver, so channels created for different
        /// streams share only the logger factory, the header builder and the encoding.
        /// </summary>
        public IBinaryMessageChannel Create(IStream stream)
        {
            IMessageParser messageParser = new MessageParser(_loggerFactory, stream, _encoding);
            IMessageSenderReceiver messageSenderReceiver =
                new MessageSenderReceiver(_loggerFactory, stream, _headersBuilder, messageParser);

            return new BinaryMessageChannel(_loggerFactory, messageSenderReceiver, _encoding);
        }
    }
}
