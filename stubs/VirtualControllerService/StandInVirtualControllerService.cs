// Stand-in for the virtual controller service, the server that runs the program's virtual controllers
// (KONE, alarm and fire protection systems, key depositors...): no such server exists here. It listens on
// TCP at the address and port it is given and takes one request a connection, the command and its
// arguments one a line:
//   GetVirtualControllers   ACK, then the controllers it runs, one a line: system, type and name by tabs
//   StopController, type    ACK once the controller of that type is stopped; NACK when none of it runs
// The controllers it runs are its own settings (Run).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace VirtualControllerService
{
    public class StandInVirtualControllerService : IDisposable
    {
        private readonly TcpListener _listener;
        private readonly List<Tuple<byte, int, string>> _controllers = new List<Tuple<byte, int, string>>();

        public StandInVirtualControllerService(IPAddress address, int port = 0)
        {
            _listener = new TcpListener(address, port);
            _listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)_listener.LocalEndpoint).Port; }
        }

        /// <summary>Runs a virtual controller of the given system, type and name.</summary>
        public void Run(byte system, int type, string name)
        {
            lock (_controllers)
                _controllers.Add(Tuple.Create(system, type, name));
        }

        /// <summary>Whether a controller of the type runs.</summary>
        public bool Runs(int type)
        {
            lock (_controllers)
                return _controllers.Any(c => c.Item2 == type);
        }

        private void Listen()
        {
            try
            {
                while (true)
                {
                    var client = _listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => Serve(client));
                }
            }
            catch (SocketException)
            {
                // stopped
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                var stream = client.GetStream();
                var request = new StreamReader(stream, Encoding.UTF8).ReadToEnd().Split('\n');
                var reply = Encoding.UTF8.GetBytes(Answer(request));
                stream.Write(reply, 0, reply.Length);
            }
        }

        private string Answer(string[] request)
        {
            lock (_controllers)
            {
                switch (request[0])
                {
                    case "GetVirtualControllers":
                        return "ACK\n" + string.Join("\n", _controllers.Select(c => c.Item1 + "\t" + c.Item2 + "\t" + c.Item3));
                    case "StopController":
                        int type;
                        if (request.Length < 2 || !int.TryParse(request[1], out type) || _controllers.RemoveAll(c => c.Item2 == type) == 0)
                            return "NACK\nNo virtual controller of type " + (request.Length < 2 ? "" : request[1]) + " runs.";
                        return "ACK\n";
                    default:
                        return "NACK\nUnknown command " + request[0] + ".";
                }
            }
        }

        public void Dispose()
        {
            _listener.Stop();
        }
    }
}
