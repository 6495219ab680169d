namespace ElvoNo.Logging
{
    public interface ILogBuilderFactory
    {
        ILogBuilder StartNew(string header);
    }
}
