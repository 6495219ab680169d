// Stand-in for the console's telephony server, which can't be had here. Usage: TelephonyServer <port> <server version>.
// It listens on 127.0.0.1, answers a client's PingServer with ServerAvailable carrying the given version, prints
// every client message it receives, and sends the call statuses typed on its console to the client, one a line:
// "<status> <line id> <call id>", e.g. "INCOMING_RINGING L1 c1", "CONNECTED L1 c1", "NoCall L1 c1".
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using RALDATIA.JALRAVO.ProtocolUtility;

namespace TelephonyServer
{
    public static class Program
    {
        private static readonly object SendLock = new object();
        private static NetworkStream _client;
        private static long _sequenceNumber;

        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: TelephonyServer <port> <server version>");
                return 2;
            }
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine($"listening on {listener.LocalEndpoint}, server version {args[1]}");
            new Thread(() => Accept(listener, args[1])) { IsBackground = true }.Start();

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length != 3 || !Enum.TryParse(parts[0], true, out JalravoCallStatus status))
                {
                    Console.WriteLine("type: <status> <line id> <call id>, status one of " + string.Join(", ", Enum.GetNames(typeof(JalravoCallStatus))));
                    continue;
                }
                if (_client == null)
                    Console.WriteLine("no client connected");
                else
                    Send(new CallControlCallStatus { LineID = parts[1], CallID = parts[2], CallStatus = status });
            }
            return 0;
        }

        private static void Accept(TcpListener listener, string serverVersion)
        {
            while (true)
            {
                var client = listener.AcceptTcpClient();
                Console.WriteLine($"client connected from {client.Client.RemoteEndPoint}");
                _client = client.GetStream();
                Receive(_client, serverVersion);
                Console.WriteLine("client disconnected");
                _client = null;
            }
        }

        private static void Receive(NetworkStream stream, string serverVersion)
        {
            var decoder = Encoding.UTF8.GetDecoder();
            var bytes = new byte[8192];
            var chars = new char[8192];
            var buffer = new StringBuilder();
            try
            {
                int read;
                while ((read = stream.Read(bytes, 0, bytes.Length)) > 0)
                {
                    buffer.Append(chars, 0, decoder.GetChars(bytes, 0, read, chars, 0));
                    while (JalravoMessageConverter.GetJalravoMessage(buffer.ToString(), out string frame))
                    {
                        buffer.Remove(0, frame.Length);
                        long sequenceNumber = 0;
                        var error = JalravoMessageConverter.StringToObject(frame, ref sequenceNumber, out IClientMessage message);
                        Console.WriteLine($"received {(error == JalravoError.NoError ? message.GetType().Name : error.ToString())}: {frame}");
                        if (message is PingServer)
                            Send(new ServerAvailable { Response = JalravoServerAvailableResponse.Accepted, ServerVersion = serverVersion });
                    }
                }
            }
            catch (IOException)
            {
            }
        }

        private static void Send(ServerMessage message)
        {
            lock (SendLock)
            {
                JalravoMessageConverter.ObjectToString(++_sequenceNumber, message, out string frame);
                var bytes = Encoding.UTF8.GetBytes(frame);
                _client.Write(bytes, 0, bytes.Length);
                Console.WriteLine($"sent {message.GetType().Name}: {frame}");
            }
        }
    }
}
