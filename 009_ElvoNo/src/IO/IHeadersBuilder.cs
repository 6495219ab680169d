namespace ElvoNo.IO
{
    internal interface IHeadersBuilder
    {
        byte[] Build(int contentLength);
    }
}
