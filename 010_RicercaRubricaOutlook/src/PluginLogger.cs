/*
 * Adapts the plugin's logging interface to a MeltaniaLog instance, forwarding each call unchanged.
 */
using Attendant.Utilities.Abstractions.NetFramework;
using System;
using RalnoRia;

namespace RicercaRubricaOutlook
{
    public class PluginLogger : IPluginLogger
    {
        private readonly MeltaniaLog _tclLog;

        public PluginLogger(MeltaniaLog tclLog)
        {
            _tclLog = tclLog;
        }

        public void Log(LogType debugLog, string component, string message)
        {
            // The enum cast maps by numeric value, so both LogType enums must keep matching
            // values.
            _tclLog.Log((RalnoRia.LogType)debugLog, component, message);
        }

        public void LogException(Exception exception)
        {
            _tclLog.LogException(exception);
        }
    }
}
