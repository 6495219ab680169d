using System;

namespace ElvoNo.IO
{
    public interface IBinaryMessageChannel : IDisposable
    {
        event EventHandler<MessageReceivedEventArgs> MessageReceived;
        event EventHandler<ConnectionClosedEventArgs> ConnectionClosed;
        void Initialize();
        void EnqueueMessage(byte[] message);
    }
}
