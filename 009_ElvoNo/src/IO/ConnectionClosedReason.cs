namespace ElvoNo.IO
{
    public enum ConnectionClosedReason
    {
        Unknown,
        ConnectionLost
    }
}
