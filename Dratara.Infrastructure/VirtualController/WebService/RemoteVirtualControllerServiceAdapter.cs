using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Dratara.Infrastructure.VirtualController.Core;

namespace Dratara.Infrastructure.VirtualController.WebService
{
    /// <summary>
    /// The client of a virtual controller service: one TCP connection a request to the service's address and
    /// port, the command and its arguments one a line, the sending side closed; the reply, read to the end, is
    /// ACK and its lines, else NACK or ERROR and a text. A service that cannot be reached or refuses raises
    /// an InvalidOperationException.
    /// </summary>
    public class RemoteVirtualControllerServiceAdapter : IVirtualControllerServiceAdapter
    {
        private const int Timeout = 30000;

        public void StopController(VirtualControllerServiceInfo serviceInfo, int controllerType)
        {
            Send(serviceInfo, "StopController\n" + controllerType);
        }

        /// <summary>The controllers the service runs, one a line: system, type and name by tabs.</summary>
        public IList<VirtualControllerData> GetVirtualControllers(VirtualControllerServiceInfo serviceInfo)
        {
            return Send(serviceInfo, "GetVirtualControllers").Where(line => line.Length > 0)
                .Select(line => line.Split('\t'))
                .Select(fields => new VirtualControllerData { System = byte.Parse(fields[0]), Type = int.Parse(fields[1]), Name = fields[2] })
                .ToList();
        }

        private static string[] Send(VirtualControllerServiceInfo serviceInfo, string request)
        {
            string reply;
            try
            {
                using (var client = new TcpClient())
                {
                    client.SendTimeout = client.ReceiveTimeout = Timeout;
                    client.Connect(serviceInfo.Address, serviceInfo.Port);
                    var stream = client.GetStream();
                    var bytes = Encoding.UTF8.GetBytes(request);
                    stream.Write(bytes, 0, bytes.Length);
                    client.Client.Shutdown(SocketShutdown.Send);
                    using (var reader = new StreamReader(stream, Encoding.UTF8))
                        reply = reader.ReadToEnd();
                }
            }
            catch (Exception e) when (e is SocketException || e is IOException || e is ArgumentException)
            {
                throw new InvalidOperationException(string.Format(
                    "The virtual controller service at {0}:{1} cannot be reached.", serviceInfo.Address, serviceInfo.Port), e);
            }

            var lines = reply.Split('\n');
            if (lines[0] != "ACK")
                throw new InvalidOperationException(string.Join(" ", lines.Skip(1)));
            return lines.Skip(1).ToArray();
        }
    }
}
