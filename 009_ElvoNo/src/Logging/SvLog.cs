/*
 * Implements the library's logger on top of a log4net Logger. Each level has two methods. The
 * string form prefixes the logger name and the optional type name, then logs at that level. The
 * builder form runs the caller's lambda only when that level is enabled, then passes the built
 * text to the string form. Level maps between the library's LogLevel and log4net levels in both
 * directions. ThisType is passed as the caller boundary, so log4net looks for caller information
 * above this class.
 */
using System;
using System.Reflection;
using log4net;
using log4net.Core;
using log4net.Repository.Hierarchy;

namespace ElvoNo.Logging
{
    public class SvLog : ILogger
    {
        /// <summary>
        /// The protected parameterless constructor leaves this unset, so a subclass using it must
        /// assign it before anything is logged.
        /// </summary>
        protected Logger m_logger;

        /// <summary>
        /// The cast requires the repository to return a hierarchy Logger for this assembly and
        /// type. TypeName is set after the chained constructor has stored the logger.
        /// </summary>
        public SvLog(Assembly assembly, Type type)
            : this((Logger) LoggerManager.GetLogger(assembly, type))
        {
            TypeName = type.Name;
        }

        /// <summary>
        /// Every constructor path runs this initializer, so the builder factory is always present.
        /// </summary>
        private readonly ILogBuilderFactory _logBuilderFactory = new LogBuilderFactory();

        internal SvLog(Logger logger)
        {
            m_logger = logger;
        }

        protected internal SvLog()
        {
        }

        /// <summary>
        /// Can only be read inside the class; Wrap uses it.
        /// </summary>
        public string TypeName { private get; set; }

        /// <summary>
        /// Reading returns Info when the logger has no level of its own, because FromLog4Net maps
        /// null to Info.
        /// </summary>
        public LogLevel Level
        {
            get => FromLog4Net(m_logger.Level);
            set => m_logger.Level = ToLog4Net(value);
        }

        public bool IsTraceEnabled => m_logger.IsEnabledFor(log4net.Core.Level.Trace);

        public bool IsDebugEnabled => m_logger.IsEnabledFor(log4net.Core.Level.Debug);

        public bool IsInfoEnabled => m_logger.IsEnabledFor(log4net.Core.Level.Info);

        public bool IsWarnEnabled => m_logger.IsEnabledFor(log4net.Core.Level.Warn);

        public bool IsErrorEnabled => m_logger.IsEnabledFor(log4net.Core.Level.Error);

        public bool IsFatalEnabled => m_logger.IsEnabledFor(log4net.Core.Level.Fatal);

        public virtual void Trace(string message)
        {
            m_logger.Log(ThisType, log4net.Core.Level.Trace, Wrap(message), null);
        }

        /// <summary>
        /// The lambda runs only when trace is enabled, so the cost of formatting is skipped
        /// otherwise. The result goes through the virtual Trace(string), so subclass overrides also
        /// see builder output.
        /// </summary>
        public void Trace(Action<ILogBuilder> log)
        {
            if (IsTraceEnabled)
            {
                var builder = _logBuilderFactory.StartNew(null);
                log(builder);
                Trace(builder.End());
            }
        }

        public virtual void TraceCreated(object instance)
        {
            Trace(builder => builder.Header("Object created")
                .KeyValue(@"Instance", instance)
            );
        }

        public virtual void TraceDisposed(object instance)
        {
            Trace(builder => builder.Header("Object disposed")
                .KeyValue(@"Instance", instance)
            );
        }

        public virtual void Debug(string message)
        {
            m_logger.Log(ThisType, log4net.Core.Level.Debug, Wrap(message), null);
        }

        public void Debug(Action<ILogBuilder> log)
        {
            if (IsDebugEnabled)
            {
                var builder = _logBuilderFactory.StartNew(null);
                log(builder);
                Debug(builder.End());
            }
        }

        public virtual void Info(string message)
        {
            m_logger.Log(ThisType, log4net.Core.Level.Info, Wrap(message), null);
        }

        public void Info(Action<ILogBuilder> log)
        {
            if (IsInfoEnabled)
            {
                var builder = _logBuilderFactory.StartNew(null);
                log(builder);
                Info(builder.End());
            }
        }

        public virtual void Warn(string message)
        {
            m_logger.Log(ThisType, log4net.Core.Level.Warn, Wrap(message), null);
        }

        public void Warn(Action<ILogBuilder> log)
        {
            if (IsWarnEnabled)
            {
                var builder = _logBuilderFactory.StartNew(null);
                log(builder);
                Warn(builder.End());
            }
        }

        public virtual void Error(string message)
        {
            m_logger.Log(ThisType, log4net.Core.Level.Error, Wrap(message), null);
        }

        public void Error(Action<ILogBuilder> log)
        {
            if (IsErrorEnabled)
            {
                var builder = _logBuilderFactory.StartNew(null);
                log(builder);
                Error(builder.End());
            }
        }

        /// <summary>
        /// Routed through the builder overload, so neither the header nor the exception text is
        /// built when error logging is off.
        /// </summary>
        public void Error(string message, Exception exception)
        {
            Error(builder => builder.Header(message)
                .Exception(exception,null)
            );
        }

        public virtual void Fatal(string message)
        {
            m_logger.Log(ThisType, log4net.Core.Level.Fatal, Wrap(message), null);
        }

        public void Fatal(Action<ILogBuilder> log)
        {
            if (IsFatalEnabled)
            {
                var builder = _logBuilderFactory.StartNew(null);
                log(builder);
                Fatal(builder.End());
            }
        }

        /// <summary>
        /// LogLevel values that match no case return null.
        /// </summary>
        public static Level ToLog4Net(LogLevel level)
        {
            // ReSharper disable once SwitchStatementMissingSomeCases
            switch (level)
            {
                case LogLevel.Trace:
                    return log4net.Core.Level.Trace;
                case LogLevel.Debug:
                    return log4net.Core.Level.Debug;
                case LogLevel.Info:
                    return log4net.Core.Level.Info;
                case LogLevel.Warn:
                    return log4net.Core.Level.Warn;
                case LogLevel.Error:
                    return log4net.Core.Level.Error;
                case LogLevel.Fatal:
                    return log4net.Core.Level.Fatal;
                case LogLevel.Off:
                    return log4net.Core.Level.Off;
            }

            return null;
        }

        /// <summary>
        /// Maps by level name; null and any name outside the seven listed, such as a custom level,
        /// come back as Info.
        /// </summary>
        internal static LogLevel FromLog4Net(Level level)
        {
            if (level == null) return LogLevel.Info;
            // ReSharper disable once SwitchStatementMissingSomeCases
            switch (level.Name)
            {
                case "TRACE":
                    return LogLevel.Trace;
                case "DEBUG":
                    return LogLevel.Debug;
                case "INFO":
                    return LogLevel.Info;
                case "WARN":
                    return LogLevel.Warn;
                case "ERROR":
                    return LogLevel.Error;
                case "FATAL":
                    return LogLevel.Fatal;
                case "OFF":
                    return LogLevel.Off;
            }

            return LogLevel.Info;
        }

        /// <summary>
        /// Joins the first length parts, adding one space between neighbours unless one side
        /// already provides it. For example, "a", "b " and "c" give "a b c", because the second
        /// join finds a trailing space and adds none.
        /// </summary>
        private string RenderMany(object[] parts, int length)
        {
            var empty = "";
            for (var i = 0; i < length; i++)
            {
                var next = Render(parts[i]);

                if (i > 0
                    && !empty.EndsWith(" ")
                    && !next.StartsWith(" "))
                    empty += " ";
                empty += next;
            }

            return empty;
        }

        /// <summary>
        /// A null message renders as "&lt;NULL&gt;" rather than throwing.
        /// </summary>
        protected static string Render(object message)
        {
            return message == null ? "<NULL>" : message.ToString();
        }

        /// <summary>
        /// With logger name N, type name T and message m, this gives "[N] [T] m"; without a type
        /// name it gives "[N] m".
        /// </summary>
        protected virtual object Wrap(object message)
        {
            return "[" + m_logger.Name + "] " +
                   (TypeName != null ? "[" + TypeName + "] " : null) + Render(message);
        }

        /// <summary>
        /// When the last part is an Exception, it is handed to log4net as the exception and left
        /// out of the rendered text.
        /// </summary>
        private void LogMany(Level level, object[] parts)
        {
            var count = parts.Length;

            if (count > 0 && parts[count - 1] is Exception)
            {
                m_logger.Log(ThisType, level, Wrap(RenderMany(parts, count - 1)),
                    (Exception) parts[count - 1]);
            }
            else
                m_logger.Log(ThisType, level, Wrap(RenderMany(parts, count)), null);
        }

        private static readonly Type ThisType = typeof(SvLog);
    }
}
