namespace ElvoNo.IO
{
    internal interface IMessageSenderReceiver
    {
        void Send(byte[] message);
        byte[] WaitForNextMessage();
    }
}
