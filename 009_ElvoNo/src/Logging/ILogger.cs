using System;

namespace ElvoNo.Logging
{
    public interface ILogger
    {
        LogLevel Level { get; set; }
        bool IsTraceEnabled { get; }
        bool IsDebugEnabled { get; }
        bool IsInfoEnabled { get; }
        bool IsWarnEnabled { get; }
        bool IsErrorEnabled { get; }
        bool IsFatalEnabled { get; }
        void Trace(string message);
        void Trace(Action<ILogBuilder> log);
        void TraceCreated(object instance);
        void TraceDisposed(object instance);
        void Debug(string message);
        void Debug(Action<ILogBuilder> log);
        void Info(string message);
        void Info(Action<ILogBuilder> log);
        void Warn(string message);
        void Warn(Action<ILogBuilder> log);
        void Error(string message);
        void Error(Action<ILogBuilder> log);
        void Error(string message, Exception exception);
        void Fatal(string message);
        void Fatal(Action<ILogBuilder> log);
    }
}
