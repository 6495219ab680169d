namespace ElvoNo.IO
{
    internal interface IMessageParser
    {
        uint GetContentLength();
        byte[] GetContentSeparatorSequence();
        byte[] RetrieveMessagePayLoad(uint length);
    }
}
