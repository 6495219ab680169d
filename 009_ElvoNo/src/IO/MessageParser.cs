/*
 * Reads one framed message from a stream: a single content-length header line ended by the encoded
 * CR LF, one more separator sequence, then exactly that many payload bytes. GetContentLength reads
 * and checks the header. RetrieveMessagePayLoad must come next with that length, because it first
 * consumes the separator. Every read loops until the requested count has arrived, and a read of
 * zero bytes throws EndOfStreamReachedException. A header that is not the content-length header, a
 * malformed line, or a wrong separator raises FormatException.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ElvoNo.Extensions;
using ElvoNo.Logging;

namespace ElvoNo.IO
{
    internal class MessageParser : IMessageParser
    {
        private readonly IStream _stream;
        private readonly Encoding _encoding;
        private readonly ILogger _logger;
        private readonly byte[] _contentSeparatorSequence;

        /// <summary>
        /// Upper bound, in bytes, of the buffer used to copy a payload from the stream.
        /// </summary>
        private const int PayloadChunkSize = 81920;

        /// <summary>
        /// Name is a run of non-whitespace characters, followed by a colon with optional spaces
        /// around it and a value of at least one character. For example, "h-ContentLength: 42"
        /// gives name h-ContentLength and value 42.
        /// </summary>
        private static readonly Regex HeaderRegex =
            new Regex(@"^(?<name>[^\s]+)\s*:\s*(?<value>.+)$", RegexOptions.Compiled | RegexOptions.IgnoreCase);

        public MessageParser(ILoggerFactory loggerFactory, IStream stream, Encoding encoding)
        {
            loggerFactory.ThrowIfNull();
            stream.ThrowIfNull();
            encoding.ThrowIfNull();

            _stream = stream;
            _encoding = encoding;
            _logger = loggerFactory.GetLogger();
            _contentSeparatorSequence = encoding.GetBytes(CommonContent.NEW_LINE);
        }

        public uint GetContentLength()
        {
            var header = ParseNextHeader();

            // The name is compared ignoring case under the current culture. A blank line yields an
            // empty name and so ends in the FormatException below.
            if (header.Name.Equals(CommonContent.CONTENT_LENGTH_HEADER, StringComparison.CurrentCultureIgnoreCase))
            {
                if (uint.TryParse(header.Value, out var contentLen))
                {
                    _logger.Trace(l => l.Header("Retrieved content Length")
                        .KeyValue("value", contentLen));
                }

                // If the value does not parse as a uint, TryParse leaves contentLen at 0 and 0 is
                // returned; only a successful parse is logged.
                return contentLen;
            }

            throw new FormatException(
                string.Format("Invalid message format, the Content length header must be the only one instead was found: '{0}'", header));
        }

        public byte[] GetContentSeparatorSequence()
        {
            return _contentSeparatorSequence;
        }

        private Header ParseNextHeader()
        {
            // ReadLine returns the line without its terminator, so a blank line arrives here as
            // the empty string.
            var line = ReadLine(_stream);
            var toString = string.IsNullOrEmpty(line) ? "<EMPTY>" : line;
            _logger.Trace(l => l.Header("Line detected")
                .KeyValue("value", toString));
            var headerMatch = HeaderRegex.Match(line ?? string.Empty);

            if (!headerMatch.Success)
            {
                if (line == string.Empty)
                {
                    _logger.Trace(l => l.Header("Empty line detected")
                        .KeyValue("value", CommonContent.DumpNewLineChars(toString)));

                    return Header.Empty;
                }
                else
                {
                    var newLineChars = CommonContent.DumpNewLineChars(toString);
                    _logger.Warn(l => l.Header("Malformed header detected")
                        .KeyValue("value", newLineChars));

                    throw new FormatException("Malformed header detected: '" + newLineChars + "'");
                }
            }

            var name = headerMatch.Groups["name"].Value.Trim();
            var value = headerMatch.Groups["value"].Value.Trim();
            _logger.Trace(l => l.Header("Header detected")
                .KeyValue("name", name)
                .KeyValue("value", value)
                .KeyValue("raw", CommonContent.DumpNewLineChars(line)));

            return new Header(line, name, value);
        }

        /// <summary>
        /// Reads exactly as many bytes as the encoded separator (2 for CR LF in UTF-8) and compares
        /// them byte by byte.
        /// </summary>
        private void CheckForContentSeparatorOrThrow()
        {
            var separator = GetContentSeparatorSequence();
            var buffer = new byte[separator.Length];

            WaitForAllRequestedData(_stream, buffer, buffer.Length);

            if (!buffer.SequenceEqual(separator))
            {
                throw new FormatException("Expected content separator but found: '" +
                                          CommonContent.DumpNewLineChars(buffer, _encoding) + "'");
            }
        }

        public byte[] RetrieveMessagePayLoad(uint length)
        {
            // The separator is consumed before the length is checked, so a rejected length still
            // advances the stream past it.
            CheckForContentSeparatorOrThrow();

            // Lengths above int.MaxValue are refused because the counter and the buffer sizes are
            // ints.
            if (length > int.MaxValue)
            {
                throw new FormatException(
                    string.Format("Invalid message format, the content length exceeds the maximum supported size: '{0}'", length));
            }

            var remaining = (int) length;

            using (var ms = new MemoryStream())
            {
                // The buffer is capped at PayloadChunkSize. A length of 200000 is copied in chunks
                // of 81920, 81920 and 36160 bytes. With length 0 the loop still runs once and asks
                // for zero bytes, and a Read result of 0 counts as end of stream.
                var buffer = new byte[Math.Min(remaining, PayloadChunkSize)];

                do
                {
                    var chunk = Math.Min(remaining, buffer.Length);
                    WaitForAllRequestedData(_stream, buffer, chunk);
                    ms.Write(buffer, 0, chunk);
                    remaining -= chunk;
                } while (remaining > 0);

                return ms.ToArray();
            }
        }

        /// <summary>
        /// Treats the buffer as a two-byte window over the stream. If the window equals the
        /// separator, the line is over. While the second byte matches the first separator byte, the
        /// first byte belongs to the line: it is written out, the window slides by one freshly read
        /// byte, and the line ends if the new second byte completes the separator. For the input
        /// "abc" followed by CR LF: the window "ab" is written by the caller; then "c" plus CR
        /// slides to CR plus LF and returns true, with only "c" written.
        /// </summary>
        private bool DetectNewLineSequence(byte[] buffer, ref int actualLen, IStream inputStream, Stream outputStream)
        {
            var separator = GetContentSeparatorSequence();

            if (buffer.SequenceEqual(separator))
            {
                return true;
            }

            // A loop rather than an if, so a run of CR bytes before the LF keeps sliding and
            // writes each extra CR into the line.
            while (buffer[1] == separator[0])
            {
                outputStream.Write(buffer, 0, 1);
                actualLen++;

                buffer[0] = buffer[1];
                var next = new byte[1];
                WaitForAllRequestedData(inputStream, next, 1);
                buffer[1] = next[0];

                if (buffer[1] == separator[1])
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Reads the stream in separator-sized pieces. Non-terminating pieces are copied to the
        /// memory stream, and actualLen counts every byte written there, including the single bytes
        /// that DetectNewLineSequence writes itself. The terminator is never copied, so the decoded
        /// string excludes it.
        /// </summary>
        private string ReadLine(IStream inputStream)
        {
            using (var ms = new MemoryStream())
            {
                var separatorLength = GetContentSeparatorSequence().Length;
                var buffer = new byte[separatorLength];
                var actualLen = 0;

                while (true)
                {
                    WaitForAllRequestedData(inputStream, buffer, buffer.Length);

                    if (DetectNewLineSequence(buffer, ref actualLen, inputStream, ms))
                    {
                        break;
                    }

                    ms.Write(buffer, 0, buffer.Length);
                    actualLen += buffer.Length;
                }

                var result = new byte[actualLen];
                ms.Position = 0;
                ms.Read(result, 0, result.Length);

                return _encoding.GetString(result);
            }
        }

        /// <summary>
        /// Loops until length bytes have arrived; offset is where the next read lands and current
        /// is the running total. For example, with length 10 and a first read of 4, the next read
        /// asks for 6 bytes at offset 4; if it returns 6, current reaches 10 and the loop ends. A
        /// read of zero bytes at any point throws EndOfStreamReachedException.
        /// </summary>
        private void WaitForAllRequestedData(IStream stream, byte[] buffer, int length)
        {
            _logger.Trace(l => l.Header("Try read All requested data")
                .KeyValue("length", length));
            var read = stream.Read(buffer, 0, length);

            if (read == 0)
                throw new EndOfStreamReachedException("The stream has reached the End and no more data will available.");
            else if (read == length)
            {
                _logger.Trace(l => l.Header("Read All requested data")
                    .KeyValue("current", read)
                    .KeyValue("of", length));
            }
            else if (read < length)
            {
                var actual = read;
                _logger.Trace(l => l.Header("Read partial requested data")
                    .KeyValue("current", actual)
                    .KeyValue("of", length));
                var offset = 0;
                var current = read;

                while (true)
                {
                    offset += read;
                    var wanted = length - current;

                    if (wanted == 0) break;

                    _logger.Trace(l => l.Header("Waiting remaining requested data")
                        .KeyValue("wanted", wanted)
                        .KeyValue("of", length));
                    read = stream.Read(buffer, offset, wanted);

                    if (read == 0)
                        throw new EndOfStreamReachedException("The stream has reached the End and no more data will available.");

                    current += read;
                    var actualRemaining = read;
                    _logger.Trace(l => l.Header("Read remaining requested data")
                        .KeyValue("wanted", actualRemaining)
                        .KeyValue("of", wanted));
                }
            }
        }
    }
}
