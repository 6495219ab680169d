using System;

namespace ElvoNo.IO
{
    /// <summary>
    /// Carries the payload bytes of one message received by the channel.
    /// </summary>
    public class MessageReceivedEventArgs : EventArgs
    {
        public byte[] Message { get; set; }
    }
}
