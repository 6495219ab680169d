/*
 * Declares a logging contract for leveled component messages and for exceptions, together with the
 * LogType levels.
 */
using System;


namespace RicercaRubricaOutlook
{
    public interface IPluginLogger
    {
        void Log(LogType debugLog, String component, String message);
        void LogException(System.Exception exception);
    }

    /// <summary>
    /// The values overlap bitwise: DEBUG_LOG (3) holds the bits of INFO_LOG (2) and ALL_LOG (1).
    /// </summary>
    public enum LogType
    {
        NO_LOG = 0,
        ALL_LOG = (1 << 0), // 1

        INFO_LOG = (1 << 1), // 2

        DEBUG_LOG = (1 << 1 | 1 << 0), // 3

        WORNING_LOG = (1 << 2), // 4

        ERROR_LOG = (1 << 2 | 1 << 0), // 5

        FATAL_LOG = (1 << 2 | 1 << 1), // 6
    }
}
