/*
 * Factory producing ILogger instances. LoggerFactory returns a new Logger each call.
 */
namespace Attendant.Utilities
{
    public interface ILoggerFactory
    {
        ILogger CreateLogger();
    }
}
