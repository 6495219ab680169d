namespace ElvoNo.IO
{
    public interface IBinaryMessageChannelFactory
    {
        IBinaryMessageChannel Create(IStream stream);
    }
}
