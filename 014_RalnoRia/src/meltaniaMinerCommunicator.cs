/*
 * Receives status messages over UDP on the loopback address, by default on port 31000.
 * OpenConnection binds the socket and must run before getMessage. getMessage polls without waiting
 * and returns "" when nothing is queued, otherwise the newest text it read. A message with a
 * Failed MinerMessage status is returned at once and recorded in HasErrors and LastErrorMessage,
 * which only the constructor clears.
 */
using System;
using System.Text;

using System.Net;
using System.Net.Sockets;

namespace RalnoRia
{
    /// <summary>
    /// This class allow to communicate with the miner system
    /// </summary>
    public class meltaniaMinerCommunicator : IDisposable
    {
        public delegate void WriteMessage(String sMessage);
        const Int32 iMinerUdpPort = 31000;
        Socket slistener = null;
        private IPEndPoint groupEP;
        Int32 _iListenPort = 31000;
        Boolean hasErrors = false;
        String lastErrorMessage = "";

        public meltaniaMinerCommunicator(Int32 iListenPort)
        {
            _iListenPort = iListenPort;
            hasErrors = false;
            lastErrorMessage = "";
        }

        public meltaniaMinerCommunicator()
            : this(31000)
        {
        }

        public Boolean HasErrors
        {
            get
            {
                return hasErrors;
            }
        }

        public String LastErrorMessage
        {
            get
            {
                return lastErrorMessage;
            }
        }

        public void OpenConnection()
        {
            InitListener(_iListenPort);
        }

        public void CloseConnection()
        {
            if (slistener != null)
                slistener.Close();
        }

        String CleanMessage(String message)
        {
            if (String.IsNullOrEmpty(message))
                return message;
            return message.Replace("\0", "");
        }

        public String getMessage(Boolean CleanOldMessages)
        {
            String RetVal = "";

            try
            {
                // Available is checked first so the call never blocks. If OpenConnection was never
                // called, or the socket was closed after a timeout, the access throws; the
                // exception is stored as the last error instead of escaping.
                try
                {
                    //Se è 0 non ci sono pacchetti da leggere
                    if (slistener.Available == 0)
                        return "";
                }
                catch (Exception ex)
                {
                    hasErrors = true;
                    lastErrorMessage = ex.Message;
                    return "";
                }

                // Caps the later draining: with 1000 bytes queued, at most 10 more datagrams are
                // read.
                int actualPerAvail = slistener.Available / 100;
                // The whole 200-byte buffer is decoded, so its unused tail arrives as '\0'
                // characters that CleanMessage strips; a 12-byte message leaves 188 of them.
                byte[] msgBytes = new byte[200];

                //receive the latest
                slistener.Receive(msgBytes, 0, msgBytes.Length, SocketFlags.None);
                RetVal = CleanMessage(Encoding.ASCII.GetString(msgBytes, 0, msgBytes.Length));

                if (CheckErrorMessage(RetVal))
                    return RetVal;

                //if required clean old messages in order to have newest
                if (CleanOldMessages)
                {
                    int i = 0;
                    while (slistener.Available > 0 && i < actualPerAvail)
                    {
                        // The buffer is cleared before each receive so a shorter datagram does not
                        // keep the previous one's tail; empty results never replace the last
                        // non-empty message.
                        Array.Clear(msgBytes, 0, msgBytes.Length);                        
                        slistener.Receive(msgBytes, 0, msgBytes.Length, SocketFlags.None);
                        String s = Encoding.ASCII.GetString(msgBytes, 0, msgBytes.Length);
                        s = CleanMessage(s);
                        if (CheckErrorMessage(s))
                            return s;

                        i++;
                        if(!String.IsNullOrEmpty(s))
                            RetVal = s;
                    }
                }
            }
            catch (SocketException e)
            {
                // 10060 is the Winsock timeout code. The socket is closed but not replaced, so
                // later calls record an error until OpenConnection runs again; any other socket
                // error is rethrown wrapped.
                if (e.ErrorCode == 10060)
                {
                    // receive timed out: close the socket
                    slistener.Close();
                }
                else
                    throw new Exception("Unexpected Socket error", e);
            }

            return RetVal;
        }

        public void InitListener(Int32 iListenPort)
        {
            try
            {
                // Closing the old socket can throw, for example on the first call when none exists
                // yet. That is ignored, and the finally block always builds a fresh socket.
                slistener.Close();
            }
            catch { }
            finally
            {
                groupEP = new IPEndPoint(IPAddress.Loopback, iListenPort);
                slistener = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                // Uses a 10000 ms receive timeout, and binding to IPAddress.Loopback means only
                // senders on the same machine can reach it.
                slistener.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 10000);
                //Set receive Buffer to estimated packet size
                slistener.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveBuffer, 100000);
                slistener.Bind(groupEP);
            }
        }

        private Boolean CheckErrorMessage(String sMessage)
        {
            MinerMessage minerMsg = new MinerMessage(sMessage);
            if (minerMsg != null)
            {
                // A Failed status stores the miner's message as the last error and makes
                // getMessage return that text immediately.
                if (minerMsg.Status == MinerMessage.MsgStatus.Failed)
                {
                    hasErrors = true;
                    lastErrorMessage = minerMsg.Message;
                    return true;
                }
            }
            return false;
        }

        void IDisposable.Dispose()
        {
            if (slistener != null)
                slistener.Close();
        }

    }//End class
}
