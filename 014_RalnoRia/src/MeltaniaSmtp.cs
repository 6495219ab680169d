using System.IO;
using System.Net.Mail;
using System.Net;

namespace RalnoRia
{
    public class meltaniaSmtp
    {
        public enum enErrorMeltaniaSmtp
        {
            NO_ERROR = 0,
            ERROR_GENERIC,
            ERROR_SENDER_EMPTY,
            ERROR_SENDER_NOTACCEPTED,
            ERROR_RECEIVERS_EMPTY,
            ERROR_RECEIVERS_NOTACCEPTED,
            ERROR_SMTP_EMPTY,
            ERROR_SEND,
            ERROR_ATTACHMENT,
            ERROR_FILE_NOTEXIST,
        }

        #region variabili
        private string m_sFrom = "";
        private string m_sFromDescription = "";
        private string m_sTo = "";
        private string m_sSubjectMessage = "";
        private string m_sBodyMessage = "";
        private string m_sFileAttachment = "";
        private string m_sSmtp = "";
        private bool m_bUseHtml = true;
        private enErrorMeltaniaSmtp Error = enErrorMeltaniaSmtp.NO_ERROR;
        private string m_sSendError = "";

        private string m_sCredentialPwd = "";
        private string m_sCredentialUser = "";
        private bool m_bUseCredential = true;

        private int m_iPort = 25;
        #endregion

        #region accessory_function
        private string[] SplitMailReceiver(string sReceiver)
        {
            return sReceiver.Split(';');
        }

        private bool SetAttachmentData(string sFile, out Attachment attFile)
        {
            attFile = null;

            try
            {
                attFile = new Attachment(sFile, "application/octet-stream");
            }
            catch (System.Exception)
            {
                Error = enErrorMeltaniaSmtp.ERROR_ATTACHMENT;
                return false;
            }

            return true;
        }
        #endregion

        #region pubblic_function
        public bool DirectSendMail(string sFrom, string sFromDisplayName, string sTo, string sSubject, string sBody, string sSmtp, bool bHtml)
        {
            return DirectSendMail(sFrom, sFromDisplayName, sTo, sSubject, sBody, sSmtp, bHtml, "", false, "", "", m_iPort);
        }

        public bool DirectSendMail(string sFrom, string sFromDisplayName, string sTo, string sSubject, string sBody, string sSmtp, bool bHtml, string sFileAttachment, bool bUseCredential, string sCredentialUser, string sCredentialPwd, int iPort)
        {
            if (string.IsNullOrEmpty(sFrom))
            {
                Error = enErrorMeltaniaSmtp.ERROR_SENDER_EMPTY;
                throw new MeltaniaSmtpException("Sender cannot be empty", Error);
            }
            if (string.IsNullOrEmpty(sTo))
            {
                Error = enErrorMeltaniaSmtp.ERROR_RECEIVERS_EMPTY;
                throw new MeltaniaSmtpException("Receivers cannot be empty", Error);
            }
            if (string.IsNullOrEmpty(sSmtp))
            {
                Error = enErrorMeltaniaSmtp.ERROR_SMTP_EMPTY;
                throw new MeltaniaSmtpException("Smtp cannot be empty", Error);
            }

            MailAddress FromMail = new MailAddress(sFrom, sFromDisplayName);
            MailMessage MyMessage = new MailMessage();
            Attachment attFile = null;

            //subject
            MyMessage.Subject = sSubject;
            //body
            MyMessage.Body = sBody;
            //from
            MyMessage.From = FromMail;
            //to
            foreach (string sMail in SplitMailReceiver(sTo))
            {
                if (sMail.Trim().Length > 0)
                    MyMessage.To.Add(sMail.Trim());
            }
            //attachment
            if (!string.IsNullOrEmpty(sFileAttachment))
            {
                if (SetAttachmentData(sFileAttachment, out attFile))
                    MyMessage.Attachments.Add(attFile);
                else
                { }
            }

            //crea oggetto per smpt client
            SmtpClient instSmpt = new SmtpClient(sSmtp, iPort);
            //setta le credenziali se necessarie
            if (bUseCredential)
            {
                NetworkCredential myCredentials = new NetworkCredential(sCredentialUser, sCredentialPwd);
                instSmpt.UseDefaultCredentials = false;
                instSmpt.Credentials = myCredentials;
            }

            try
            {
                MyMessage.IsBodyHtml = bHtml;
                instSmpt.Send(MyMessage);
            }
            catch (SmtpException ex)
            {
                Error = enErrorMeltaniaSmtp.ERROR_SEND;
                m_sSendError = ex.Message;
                return false;
            }
            finally
            {
                //pulisci buffer allegato e buffer messaggio
                DeletePtr(ref MyMessage, ref attFile);
                instSmpt.Dispose();
            }

            return true;
        }

        private void DeletePtr(ref MailMessage mailMessage, ref Attachment attFile)
        {
            //svuota la collection dell'allegato, distrugge l'allegato e il mail message
            if (attFile != null && mailMessage != null)
            {
                mailMessage.Attachments.Remove(attFile);
                mailMessage.Attachments.Dispose();
                attFile.Dispose();
                attFile = null;
            }
            if (mailMessage != null) mailMessage.Dispose();
            mailMessage = null;
        }
        #endregion

        #region property
        public string Sender
        {
            get { return m_sFrom; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    Error = enErrorMeltaniaSmtp.ERROR_SENDER_EMPTY;
                    throw new MeltaniaSmtpException("Sender cannot be empty", Error);
                }
                if (value.IndexOf('@') < 0)
                {
                    Error = enErrorMeltaniaSmtp.ERROR_SENDER_NOTACCEPTED;
                    throw new MeltaniaSmtpException("Sender havn't the @ check the right value '" + value + "'", Error);
                }
                m_sFrom = value;
            }
        }
        public string SenderDisplayName
        {
            get { return m_sFromDescription; }
            set { m_sFromDescription = value; }
        }
        public string Receivers
        {
            get { return m_sTo; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    Error = enErrorMeltaniaSmtp.ERROR_RECEIVERS_EMPTY;
                    throw new MeltaniaSmtpException("Receivers cannot be empty", Error);
                }
                foreach (string sMail in SplitMailReceiver(value))
                {
                    if (sMail.Trim().Length > 0 && sMail.IndexOf('@') < 0)
                    {
                        Error = enErrorMeltaniaSmtp.ERROR_RECEIVERS_NOTACCEPTED;
                        throw new MeltaniaSmtpException("Receiver havn't the @ check the value '" + sMail + "'", Error);
                    }
                }
                m_sTo = value;
            }
        }
        public string Subject
        {
            get { return m_sSubjectMessage; }
            set { m_sSubjectMessage = value; }
        }
        public string Body
        {
            get { return m_sBodyMessage; }
            set { m_sBodyMessage = value; }
        }

        public bool FileExist(string sFilePath)
        {
            return File.Exists(sFilePath);
        }

        public string Attachment
        {
            get { return m_sFileAttachment; }
            set 
            {
                if (string.IsNullOrEmpty(value)) m_sFileAttachment = "";
                else
                {
                    if (FileExist(value)) m_sFileAttachment = value;
                    else
                    {
                        Error = enErrorMeltaniaSmtp.ERROR_FILE_NOTEXIST;
                        throw new MeltaniaSmtpException("The file '" + value + "' not exist", Error);
                    }
                } 
            }
        }
        public string Smtp
        {
            get { return m_sSmtp; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    Error = enErrorMeltaniaSmtp.ERROR_SMTP_EMPTY;
                    throw new MeltaniaSmtpException("The smtp string cannot be empty", Error);
                }
                m_sSmtp = value;
            }
        }
        public bool UseHtmlMail
        {
            get { return m_bUseHtml; }
            set { m_bUseHtml = value; }
        }

        public bool UseCredential
        {
            get { return m_bUseCredential; }
            set { m_bUseCredential = value; }
        }
        public string CredentialUser
        {
            get { return m_sCredentialUser; }
            set { m_sCredentialUser = value; }
        }
        public string CredentialPwd
        {
            get { return m_sCredentialPwd; }
            set { m_sCredentialPwd = value; }
        }

        public int Port
        {
            get { return m_iPort; }
            set { m_iPort = value; }
        }

        #endregion

        #region pubblica_function_2
        public bool SendMail()
        {
            return DirectSendMail(Sender, SenderDisplayName, Receivers, Subject, Body, Smtp, UseHtmlMail, Attachment, UseCredential, CredentialUser, CredentialPwd, Port);
        }
        #endregion

        #region get_last_error
        public enErrorMeltaniaSmtp GetError()
        {
            return Error;
        }

        public string GetSendError()
        {
            return m_sSendError;
        }
        #endregion
    }
}
