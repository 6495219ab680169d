// Stand-in for the scheduler program (a Windows program that can't be had here) on the side that 014's
// MeltaniaSchedulerComunicator talks to: it listens on 127.0.0.1, reads each connection to its end as one
// UTF-8 message (e.g. "[SCHEDULER_DB_NEED_REFRESH]<77|IS>"), keeps it in Received and prints it.
// Run: SchedulerPeer.exe [port=1597]
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SchedulerPeer
{
    public class SchedulerListener : IDisposable
    {
        private readonly TcpListener m_listener;

        public int Port { get; private set; }
        public BlockingCollection<string> Received { get; } = new BlockingCollection<string>();

        public SchedulerListener(int port)
        {
            m_listener = new TcpListener(IPAddress.Loopback, port);
            m_listener.Start();
            Port = ((IPEndPoint)m_listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            m_listener.Stop();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    using (TcpClient client = m_listener.AcceptTcpClient())
                    using (var reader = new StreamReader(client.GetStream(), Encoding.UTF8))
                        Received.Add(reader.ReadToEnd());
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        public static int Main(string[] args)
        {
            using (var peer = new SchedulerListener(args.Length > 0 ? int.Parse(args[0]) : 1597))
            {
                Console.WriteLine("scheduler peer on 127.0.0.1:{0}", peer.Port);
                foreach (string message in peer.Received.GetConsumingEnumerable())
                    Console.WriteLine(message);
            }
            return 0;
        }
    }
}
