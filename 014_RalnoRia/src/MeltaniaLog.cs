using System;
using System.IO;

namespace RalnoRia
{
    /// <summary>
    /// Log su file: una riga per messaggio (data, tipo, classe.funzione, messaggio), solo se abilitata
    /// e se il tipo rientra nel modo impostato con SetLogMode.
    /// </summary>
    public class MeltaniaLog : ILog
    {
        private static readonly string[] c_sTypeNames = { "NO", "ALL", "INFO", "DEBUG", "WARNING", "ERROR", "FATAL" };

        private string m_sLogFile = string.Empty;
        private string m_sClassName = string.Empty;
        private LogType m_LogMode = LogType.ALL_LOG;
        private bool m_bEnable = true;
        private bool m_bOverWrite = false;
        private bool m_bRewrite = false;
        private readonly object m_oLock = new object();

        public MeltaniaLog()
        {
        }

        public void EnableLog(bool bEnable)
        {
            m_bEnable = bEnable;
        }

        public void SetClassName(string sClassName)
        {
            m_sClassName = sClassName;
        }

        public void SetLogFile(string sLogFile)
        {
            m_sLogFile = sLogFile;
            m_bRewrite = m_bOverWrite;
        }

        /// <summary>
        /// un livello (NO_LOG non scrive nulla, ALL_LOG tutto, altrimenti dal livello in su)
        /// oppure OverWrite: la log viene riscritta dalla prima riga
        /// </summary>
        public void SetLogMode(LogType logMode)
        {
            if (logMode == LogType.OverWrite)
                m_bOverWrite = m_bRewrite = true;
            else
                m_LogMode = logMode;
        }

        public void Log(LogType logType, string sFunction, string sMessage)
        {
            Write(logType, m_sClassName, sFunction, sMessage);
        }

        public bool LogException(Exception oException)
        {
            return Write(LogType.ERROR_LOG, m_sClassName, "Exception", oException.ToString());
        }

        #region ILog Members

        public void WriteLog(string Message)
        {
            Write(LogType.INFO_LOG, m_sClassName, string.Empty, Message);
        }

        public void WriteLog(string Message, LogType logType)
        {
            Write(logType, m_sClassName, string.Empty, Message);
        }

        public void WriteLog(LogType logType, string Function, string Message)
        {
            Write(logType, m_sClassName, Function, Message);
        }

        public void WriteLog(LogType logType, string Class, string Function, string Message)
        {
            Write(logType, Class, Function, Message);
        }

        #endregion

        private bool Write(LogType logType, string sClass, string sFunction, string sMessage)
        {
            if (!m_bEnable || string.IsNullOrEmpty(m_sLogFile) || m_LogMode == LogType.NO_LOG)
                return false;
            if (m_LogMode != LogType.ALL_LOG && logType < m_LogMode)
                return false;

            int iType = (int)logType;
            string sLine = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}.{3}: {4}", DateTime.Now,
                iType >= 0 && iType < c_sTypeNames.Length ? c_sTypeNames[iType] : iType.ToString(), sClass, sFunction, sMessage);
            try
            {
                lock (m_oLock)
                {
                    using (StreamWriter oWriter = new StreamWriter(new FileStream(m_sLogFile,
                        m_bRewrite ? FileMode.Create : FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
                        oWriter.WriteLine(sLine);
                    m_bRewrite = false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
