/*
 * Thrown when a stream read returns no bytes; the channel treats it as a lost connection.
 */
using System;

namespace ElvoNo.IO
{
    internal class EndOfStreamReachedException : Exception
    {
        public EndOfStreamReachedException(string message) : base(message)
        {
        }
    }
}
