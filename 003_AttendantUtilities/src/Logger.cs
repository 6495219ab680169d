/*
 * Each Logger creates and holds its own MeltaniaLog instance. Every ILogger call is forwarded to
 * that instance with the same arguments and nothing added.
 */
using System;
using RalnoRia;

namespace Attendant.Utilities
{
    /// <summary>
    /// Adapter over MeltaniaLog so callers depend on ILogger rather than on the vendor class.
    /// </summary>
    public class Logger : ILogger
    {
        private readonly MeltaniaLog m_logger;

        public Logger()
        {
            m_logger = new MeltaniaLog();
        }

        /// <summary>
        /// Any filtering by level or enabled state happens inside MeltaniaLog, not here.
        /// </summary>
        public void Log(LogType level, string methodName, string message)
        {
            m_logger.Log(level, methodName, message);
        }

        public void LogException(Exception exception)
        {
            m_logger.LogException(exception);
        }

        public void EnableLog(bool enable)
        {
            m_logger.EnableLog(enable);
        }

        public void SetClassName(string className)
        {
            m_logger.SetClassName(className);
        }

        public void SetLogFile(string filePath)
        {
            m_logger.SetLogFile(filePath);
        }

        public void SetLogMode(LogType level)
        {
            m_logger.SetLogMode(level);
        }
    }
}
