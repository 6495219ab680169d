// Stand-in for the miner program (an import program that can't be had here) on the side that sends its
// progress to 014's meltaniaMinerCommunicator: each message is one ASCII datagram "KEY=value|..." to 127.0.0.1.
// Run: MinerSender.exe port "TYPE=IMPORT|STATUS=RUNNING|IMPORTED=10" ["STATUS=COMPLETED" ...]
using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MinerSender
{
    public static class Sender
    {
        public static void Send(int port, string message)
        {
            using (var client = new UdpClient())
            {
                byte[] bytes = Encoding.ASCII.GetBytes(message);
                client.Send(bytes, bytes.Length, "127.0.0.1", port);
            }
        }

        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: MinerSender.exe port message [message ...]");
                return 1;
            }
            for (int i = 1; i < args.Length; i++)
            {
                Send(int.Parse(args[0]), args[i]);
                Console.WriteLine("sent " + args[i]);
                Thread.Sleep(100);
            }
            return 0;
        }
    }
}
