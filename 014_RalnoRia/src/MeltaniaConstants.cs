using System;
using System.ComponentModel;

namespace RalnoRia
{
    public interface ILog
    {
        void WriteLog(string Message);
        void WriteLog(string Message, LogType logType);
        void WriteLog(LogType logType, string Function, string Message);
        void WriteLog(LogType logType, string Class, string Function, string Message);

        bool LogException(System.Exception oException);
    }

    public interface IMeltaniaSchedulerCommunicator
    {
        bool SendMsgScheduler(MeltaniaConstants.enStatoRowScheduler messageType);
    }



    public enum LogType
    {
        /// <summary>
        /// Non scrive nulla nelle log
        /// </summary>
        NO_LOG = 0,
        /// <summary>
        /// Scrive tutte le log
        /// </summary>
        ALL_LOG = 1,
        /// <summary>
        /// Scrive le log di tipo informativo
        /// </summary>
        INFO_LOG = 2,
        /// <summary>
        /// Scrive le log di tipo di debug
        /// </summary>
        DEBUG_LOG = 3,
        /// <summary>
        /// Scrive le log di warning
        /// </summary>
        WORNING_LOG = 4,
        /// <summary>
        /// Scrive le log di errore
        /// </summary>
        ERROR_LOG = 5,
        /// <summary>
        /// Scrive le log di errore fatali
        /// </summary>
        FATAL_LOG = 6,

        LOG_TYPE_INFO = INFO_LOG,
        LOG_TYPE_ERROR = ERROR_LOG,
        Log = INFO_LOG,
        Error = ERROR_LOG,
        /// <summary>
        /// Modo del file (non un livello): la log viene riscritta all'avvio
        /// </summary>
        OverWrite = 7
    }

    public class MeltaniaConstants
    {
        /// <summary>
        /// Stato della riga dello scheduler, inviato come numero
        /// </summary>
        public enum enStatoRowScheduler
        {
        }
    }


    public enum MessageType
    {       

        [Description("Errore nei parametri extern per l'ultimo caricamento.")]
        [Category("BluesScheduler")]
        iErrorExtern = 10
   }
}
