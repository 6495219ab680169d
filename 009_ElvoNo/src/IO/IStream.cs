namespace ElvoNo.IO
{
    public interface IStream
    {
        int Read(byte[] buffer, int offset, int count);
        void Write(byte[] buffer, int offset, int count);
    }
}
