/*
 * Creates a new Logger, with its own MeltaniaLog, on every call.
 */
namespace Attendant.Utilities
{
    public class LoggerFactory : ILoggerFactory
    {
        public ILogger CreateLogger()
        {
            return new Logger();
        }
    }
}
