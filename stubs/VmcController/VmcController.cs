// Stand-in for the controller add-in on the Media Center PC, which cannot run here. It listens on
// 127.0.0.1: port 40400 takes status connections and port 40500 command connections. Every command
// line received is printed, and every line read from standard input is sent, ending in CRLF, to
// each status connection. It answers nothing by itself.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace VmcController
{
    public class ControllerStandIn
    {
        public event Action<string> CommandReceived;

        private TcpListener statusListener;
        private TcpListener commandListener;
        private readonly List<Socket> statusClients = new List<Socket>();
        private readonly List<Socket> commandClients = new List<Socket>();

        public void Start()
        {
            statusListener = Listen(40400, AddStatusClient);
            commandListener = Listen(40500, ReadCommands);
        }

        /// <summary>
        /// Stops listening and closes the connections already made, as the controller does when it
        /// stops.
        /// </summary>
        public void Stop()
        {
            statusListener.Stop();
            commandListener.Stop();
            foreach (List<Socket> clients in new[] { statusClients, commandClients })
            {
                lock (clients)
                {
                    foreach (Socket client in clients)
                    {
                        client.Close();
                    }
                    clients.Clear();
                }
            }
        }

        public void SendStatus(string line)
        {
            byte[] data = Encoding.ASCII.GetBytes(line + "\r\n");
            lock (statusClients)
            {
                foreach (Socket client in statusClients)
                {
                    try
                    {
                        client.Send(data);
                    }
                    catch (SocketException)
                    {
                    }
                }
            }
        }

        private TcpListener Listen(int port, Action<Socket> accepted)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread thread = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        accepted(listener.AcceptSocket());
                    }
                }
                catch (Exception)
                {
                    // The listener was stopped.
                }
            });
            thread.IsBackground = true;
            thread.Start();
            return listener;
        }

        private void AddStatusClient(Socket client)
        {
            lock (statusClients)
            {
                statusClients.Add(client);
            }
        }

        private void ReadCommands(Socket client)
        {
            lock (commandClients)
            {
                commandClients.Add(client);
            }
            Thread thread = new Thread(() =>
            {
                try
                {
                    StreamReader reader = new StreamReader(new NetworkStream(client), Encoding.ASCII);
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        Action<string> handler = CommandReceived;
                        if (handler != null)
                        {
                            handler(line);
                        }
                    }
                }
                catch (IOException)
                {
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }
    }

    static class Program
    {
        static void Main()
        {
            ControllerStandIn controller = new ControllerStandIn();
            controller.CommandReceived += Console.WriteLine;
            controller.Start();
            Console.WriteLine("listening on 127.0.0.1:40400 (status) and 127.0.0.1:40500 (commands); type status lines such as TrackName=Song");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                controller.SendStatus(line);
            }
            controller.Stop();
        }
    }
}
