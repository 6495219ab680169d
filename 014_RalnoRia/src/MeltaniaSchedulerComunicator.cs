using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;


namespace RalnoRia
{
    public class MeltaniaSchedulerComunicator : IMeltaniaSchedulerCommunicator
    {
        public const int iMSG_UPDATE_STATO_TASK_EXT = 1106;

        ////**************************************************************************
        //Messaggi del TCP
        private const string c_sMessageIns = "[SCHEDULER_DB_NEED_REFRESH]<{0}|IS>";   //per la doppia istanza, cambiato il messaggio da inviare.
        private const string c_sMessageUpd = "[SCHEDULER_DB_NEED_REFRESH]<{0}|MS>";
        private const string c_sMessageDel = "[SCHEDULER_DB_NEED_REFRESH]<{0}|CS>";
        private const string c_sMessageRestart = "[SCHEDULER_RESTART]";
        private const string c_sMessageUpdStatus = "[SCHEDULER_DB_NEED_REFRESH]<{0}|US|{1}>";
        
        private string m_sSchedulerIpAddress;
        private int m_iSchedulerPort;

        private string m_sIdScheduler;
        
        //Variabili per SendMessage Win32_API
        //*************************************************************************
        //ATTENZIONE non cancellare le seguenti funzioni anche se non usate per SendMessage verso Blues_Scheduler
        //funzioni di Win32_API già implementate nel file delle basi di import e che possono dare problemi
        //qualora non venissero cancellate tutte in cascata

        [DllImport("user32.dll")]
        public static extern Int32 SendMessage
        (IntPtr hwnd, UInt32 msg, UInt32 wParam, UInt32 lParam);

        [DllImport("user32.dll")]
        public static extern Int32 SendMessage
        (IntPtr hwnd, UInt32 msg, UInt32 wParam, IntPtr lParam);

        [DllImport("User32.dll")]
        public static extern Int32 SendMessage
        (IntPtr hWnd, Int32 Msg, Int32 wParam, ref String lParam);

        [DllImport("User32.dll")]
        public static extern Int32 PostMessage
        (IntPtr hwnd, Int32 Msg, Int32 wParam, Int32 lParam);

        [DllImport("user32.dll")]
        public static extern Int32 PostMessage
        (IntPtr hwnd, UInt32 msg, UInt32 wParam, UInt32 lParam);
        //Fine Win32 Function************************************************

        [DllImport("user32.dll")]
        public static extern bool IsWindow(IntPtr hWnd);

        private IntPtr m_hHandleScheduler = IntPtr.Zero;

        public MeltaniaSchedulerComunicator(string sIdScheduler, IntPtr hHandleScheduler)
        {
            m_hHandleScheduler = hHandleScheduler;
            m_sIdScheduler = sIdScheduler;
        }


        public MeltaniaSchedulerComunicator(string ipAddress,int port)
        {
            m_sSchedulerIpAddress = ipAddress;
            m_iSchedulerPort = port;
        }

        public MeltaniaSchedulerComunicator(string ipAddress, int port,string sIdScheduler)
        {
            m_sSchedulerIpAddress = ipAddress;
            m_iSchedulerPort = port;
            m_sIdScheduler = sIdScheduler;
        }
        
        public MeltaniaSchedulerComunicator()
        {
            m_sSchedulerIpAddress = "127.0.0.1";
            m_iSchedulerPort = 1597;
        }


        public bool SendMsgScheduler(int iTypeMsg)
        {
            if (m_hHandleScheduler == IntPtr.Zero)
                return false;
            
            if (!IsWindow(m_hHandleScheduler))
                return false;

            int iRes = 0;
            iRes = SendMessage((IntPtr)m_hHandleScheduler, iMSG_UPDATE_STATO_TASK_EXT, (int)iTypeMsg, ref m_sIdScheduler);

            return true;
        }

        public bool SendMsgScheduler(MeltaniaConstants.enStatoRowScheduler enTypeMsg)
        {
            try
            {
                //[SCHEDULER_DB_NEED_REFRESH]<1234|US|2>
                
                string sMessage = string.Format(c_sMessageUpdStatus, m_sIdScheduler, ((int)enTypeMsg).ToString());
                string sErrMsg;
                return TcpSendMessage(sMessage, out sErrMsg);

            }
            catch (Exception)
            {
                return false;
            }
        }
        
        public bool TcpTestConnection(out string errMessage)
        {
            TcpClient tcpCli = new TcpClient();

            try
            {
                tcpCli.Connect(m_sSchedulerIpAddress, m_iSchedulerPort);
                
                tcpCli.Close();
                errMessage = string.Empty;
                return true;
            }
            catch (Exception e)
            {
                errMessage = e.Message;
                tcpCli.Close();
                return false;
            }
        }

        public bool TcpSchedulerRestart()
        {
            string errmess;
            return TcpSendMessage(c_sMessageRestart, out errmess);
        }


        public bool TcpUpdateJob(string sIdRecordScheduler)
        {
            try
            {
                string sMessage = string.Format(c_sMessageUpd, sIdRecordScheduler);
                string sErrMsg;
                return TcpSendMessage(sMessage, out sErrMsg);

            }
            catch (Exception)
            {
                return false;
            }
        }



        public bool TcpDeleteJob(string sIdRecordScheduler)
        {
            try
            {
                string sMessage = string.Format(c_sMessageDel, sIdRecordScheduler);
                string sErrMsg;
                return TcpSendMessage(sMessage, out sErrMsg);

            }
            catch (Exception)
            {
                return false;
            }
        }
        
        
        public bool TcpInsertJob(string sIdRecordScheduler)
        {
            try
            {
                string sMessage = string.Format(c_sMessageIns, sIdRecordScheduler);
                string sErrMsg;
                return TcpSendMessage(sMessage, out sErrMsg);
            }
            catch (Exception)
            {
                return false;
            }
        }

        //****************//
        //*[Metodi Privati]   //
        //**************r**//

        private static bool TcpSendMessage(string ipAddress, int Port, string message, out string errMessage)
        {
            TcpClient tcpCli = new TcpClient();
            try
            {
                tcpCli.Connect(ipAddress, Port);
                byte[] buffSend = Encoding.UTF8.GetBytes(message);
                tcpCli.Client.Send(buffSend);
                tcpCli.Close();
                errMessage = string.Empty;
                return true;
            }
            catch (Exception e)
            {
                errMessage = e.Message;
                if (tcpCli != null)
                    tcpCli.Close();

                return false;
            }
        }

        private bool TcpSendMessage(string message, out string errMessage)
        {
            return TcpSendMessage(m_sSchedulerIpAddress, m_iSchedulerPort, message, out errMessage);
        }


        public static bool IsSchedulerRunning()
        {
            System.Diagnostics.Process pp = MeltaniaProcess.MeltaniaProcess.FindProcess("BluesScheduler.exe");
            if (pp != null)
                return true;
            else
                return false;
        }


    }
}
