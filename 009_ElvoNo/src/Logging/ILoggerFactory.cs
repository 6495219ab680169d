namespace ElvoNo.Logging
{
    public interface ILoggerFactory
    {
        /// <summary>
        /// Gets a logger named after the type that calls this method.
        /// </summary>
        ILogger GetLogger();
    }
}
