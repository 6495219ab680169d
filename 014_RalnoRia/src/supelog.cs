/*
 * Implements ILog so that only the one-argument WriteLog can be called without error.
 */
using System;

namespace RalnoRia
{
    public class supelog : ILog
    {
        #region ILog Members

        /// <summary>
        /// Discards the message, so calls through this overload produce no output and raise no
        /// error.
        /// </summary>
        public void WriteLog(string Message)
        {
            
        }


        public void WriteLog(string Message, LogType logType)
        {
            // This overload and every other member below throws a plain Exception as soon as it is
            // called.
            throw new Exception("The method or operation is not implemented.");
        }

        public void WriteLog(LogType logType, string Function, string Message)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void WriteLog(LogType logType, string Class, string Function, string Message)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool LogException(Exception oException)
        {
            throw new Exception("The method or operation is not implemented.");
        }


        #endregion
    }
 }
