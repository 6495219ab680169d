using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace ElvoNo.Logging
{
    /// <summary>
    /// Hands out log4net loggers (<see cref="TypedLogger"/>) named after the calling type.
    /// log4net itself is configured by the application (e.g. XmlConfigurator, with <see cref="SvRollingAppender"/>).
    /// </summary>
    public class Log4NetLoggerFactory : ILoggerFactory
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ILogger GetLogger()
        {
            var callerType = new StackFrame(1).GetMethod().DeclaringType;
            return new TypedLogger(callerType.Assembly, callerType);
        }
    }
}
