using System;
using System.ComponentModel;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using JALRAVO.Library;
using JALRAVO.Services;
using RALDATIA.JALRAVO.ProtocolUtility;

namespace JALRAVO.Communications
{
    /// <summary>
    /// The console's connection to its telephony server: protocol frames over TCP. The server's
    /// messages are handled on the UI thread (the thread of the given control, e.g. the main form).
    /// </summary>
    public class JalravoServerConnection : ISessionService, IServerCommunicationService, ICallsCommandsRequest, IDisposable
    {
        private readonly ISynchronizeInvoke _uiThread;
        private readonly object _sendLock = new object();
        private TcpClient _client;
        private NetworkStream _stream;
        private long _sequenceNumber;

        public JalravoServerConnection(ISynchronizeInvoke uiThread)
        {
            _uiThread = uiThread;
        }

        public ServerInfo ConnectedServerInfo { get; private set; }

        public ActiveCall ActiveCall { get; private set; }

        public event EventHandler<ActiveCallChangedEventArgs> ActiveCallChanged;

        /// <summary>Raised once the server has answered with ServerAvailable.</summary>
        public event EventHandler InitialDataLoaded;

        /// <summary>Connects and introduces the client; the server answers with ServerAvailable.</summary>
        public void Connect(string address, int port)
        {
            _client = new TcpClient();
            _client.Connect(address, port);
            _stream = _client.GetStream();
            new Thread(ReadMessages) { IsBackground = true, Name = "Server connection" }.Start();
            Send(new PingServer());
        }

        public void AnswerCall(string lineId, string callId)
        {
            Send(new CallControlAnswerCall { LineID = lineId, CallID = callId });
        }

        private void Send(ClientMessage message)
        {
            lock (_sendLock)
            {
                JalravoMessageConverter.ObjectToString(++_sequenceNumber, message, out string frame);
                var bytes = Encoding.UTF8.GetBytes(frame);
                _stream.Write(bytes, 0, bytes.Length);
            }
        }

        private void ReadMessages()
        {
            var decoder = Encoding.UTF8.GetDecoder();
            var bytes = new byte[8192];
            var chars = new char[8192];
            var buffer = new StringBuilder();
            try
            {
                int read;
                while ((read = _stream.Read(bytes, 0, bytes.Length)) > 0)
                {
                    buffer.Append(chars, 0, decoder.GetChars(bytes, 0, read, chars, 0));
                    while (JalravoMessageConverter.GetJalravoMessage(buffer.ToString(), out string frame))
                    {
                        buffer.Remove(0, frame.Length);
                        long sequenceNumber = 0;
                        if (JalravoMessageConverter.StringToObject(frame, ref sequenceNumber, out IServerMessage message) == JalravoError.NoError)
                            _uiThread.BeginInvoke(new Action(() => Handle(message)), null);
                    }
                }
            }
            catch (IOException)
            {
                // The connection was closed.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Handle(IServerMessage message)
        {
            switch (message)
            {
                case ServerAvailable serverAvailable:
                    ConnectedServerInfo = new ServerInfo { Version = serverAvailable.ServerVersion };
                    InitialDataLoaded?.Invoke(this, EventArgs.Empty);
                    break;
                case CallControlCallStatus callStatus:
                    // A call that is idle or closed has ended: the console then has no active call.
                    var status = callStatus.CallStatus == JalravoCallStatus.IDLE || callStatus.CallStatus == JalravoCallStatus.CLOSED
                        ? JalravoCallStatus.NoCall : callStatus.CallStatus;
                    ActiveCall = new ActiveCall { LineId = callStatus.LineID, CallId = callStatus.CallID, Status = status };
                    ActiveCallChanged?.Invoke(this, new ActiveCallChangedEventArgs(ActiveCall));
                    break;
            }
        }

        public void Dispose()
        {
            _client?.Close();
        }
    }
}
