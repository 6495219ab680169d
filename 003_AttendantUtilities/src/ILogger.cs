/*
 * Logging contract for entries made of level, method name and message, plus setters for the
 * enabled state, class name, target file and level.
 */
using System;
using RalnoRia;

namespace Attendant.Utilities
{
    public interface ILogger
    {
        void Log(LogType level, string methodName, string message);
        void LogException(Exception exception);
        void EnableLog(bool enable);
        void SetClassName(string className);
        void SetLogFile(string filePath);
        void SetLogMode(LogType level);
    }
}
