/*
 * Delays creating the log file until the first event is appended. While ActivateOptions runs, any
 * OpenFile call from the base class only records the file name. Outside activation, OpenFile opens
 * the file at once unless it is already open. After CloseWriter, the next append reopens the
 * recorded file in append mode. One lock guards the file name and the open flag.
 */
using log4net.Appender;
using log4net.Core;

namespace ElvoNo.Logging
{
    public class SvRollingAppender : RollingFileAppender
    {
        private bool mbFileOpened;
        private bool mbSkipOpen;
        private string msFileName = "";
        private readonly object moSync = new object();

        public override void ActivateOptions()
        {
            // The skip flag is set only around the base activation, so calls made to OpenFile
            // later still open the file.
            mbSkipOpen = true;
            base.ActivateOptions();

            mbSkipOpen = false;
        }

        protected override void OpenFile(string fileName, bool append)
        {
            lock (moSync)
            {
                msFileName = fileName;
            }

            if (mbSkipOpen)
                return;

            CheckOpen(fileName, append);
        }

        /// <summary>
        /// Clearing the flag before the base closes the writer lets the next append or OpenFile
        /// open the file again.
        /// </summary>
        protected override void CloseWriter()
        {
            lock (moSync)
            {
                mbFileOpened = false;
            }

            base.CloseWriter();
        }

        /// <summary>
        /// The flag is checked and set under the lock, so concurrent appends open the file once.
        /// </summary>
        private void CheckOpen(string fileName, bool append)
        {
            lock (moSync)
            {
                if (mbFileOpened == false)
                {
                    mbFileOpened = true;
                    base.OpenFile(fileName, append);
                }
            }
        }

        private void CheckOpen()
        {
            CheckOpen(msFileName, true);
        }

        protected override void Append(LoggingEvent loggingEvent)
        {
            CheckOpen();
            base.Append(loggingEvent);
        }

        protected override void Append(LoggingEvent[] loggingEvents)
        {
            CheckOpen();
            base.Append(loggingEvents);
        }
    }
}
