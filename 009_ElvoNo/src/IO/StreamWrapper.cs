/*
 * Adapts a System.IO.Stream to IStream by forwarding reads, writes, timeouts, position and closing
 * unchanged to the wrapped stream. Dispose also ends that stream, so the wrapper owns it.
 */
using System;
using System.IO;

namespace ElvoNo.IO
{
    public class StreamWrapper : IStream, IDisposable
    {
        private readonly Stream _stream;

        public int ReadTimeout
        {
            // Streams that do not support timeouts, such as MemoryStream, throw
            // InvalidOperationException here.
            get { return _stream.ReadTimeout; }
            set { _stream.ReadTimeout = value; }
        }

        public int WriteTimeout
        {
            get { return _stream.WriteTimeout; }
            set { _stream.WriteTimeout = value; }
        }

        public long Position
        {
            get { return _stream.Position; }
            // Non-seekable streams, such as NetworkStream, throw NotSupportedException for
            // Position.
            set { _stream.Position = value; }
        }

        /// <summary>
        /// A null stream is accepted here; later calls would then throw NullReferenceException,
        /// except Dispose, which checks for null.
        /// </summary>
        public StreamWrapper(Stream stream)
        {
            _stream = stream;
        }

        public IAsyncResult BeginRead(byte[] buffer, int offset, int count, AsyncCallback callback, object state)
        {
            return _stream.BeginRead(buffer, offset, count, callback, state);
        }

        public int EndRead(IAsyncResult asyncResult)
        {
            return _stream.EndRead(asyncResult);
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            _stream.Write(buffer, offset, count);
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            return _stream.Read(buffer, offset, count);
        }

        public void Close()
        {
            _stream.Close();
        }

        public void Dispose()
        {
            // Close and Dispose both end the wrapped stream, and calling both is allowed.
            _stream?.Dispose();
        }

    }
}
