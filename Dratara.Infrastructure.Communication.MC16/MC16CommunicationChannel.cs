using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Dratara.Infrastructure.Communication.MC16.Adapter;

namespace Dratara.Infrastructure.Communication.MC16
{
    /// <summary>
    /// One TCP connection per request, opened from the configured local interface (any interface when
    /// none is set): the request is written and the sending side closed, the reply is read to the end.
    /// </summary>
    public class MC16CommunicationChannel : IMC16CommunicationChannel
    {
        private const int Timeout = 30000;

        private readonly string _interfaceAddress;
        private readonly int _port;

        /// <param name="interfaceAddress">The local interface the connections are opened from.</param>
        /// <param name="port">The port of a communication service whose server names none.</param>
        public MC16CommunicationChannel(string interfaceAddress, int port)
        {
            _interfaceAddress = interfaceAddress;
            _port = port;
        }

        public string Send(string host, int port, string request)
        {
            if (port <= 0)
                port = _port;

            try
            {
                using (var client = string.IsNullOrEmpty(_interfaceAddress)
                    ? new TcpClient()
                    : new TcpClient(new IPEndPoint(IPAddress.Parse(_interfaceAddress), 0)))
                {
                    client.SendTimeout = client.ReceiveTimeout = Timeout;
                    client.Connect(host, port);

                    var stream = client.GetStream();
                    var bytes = Encoding.UTF8.GetBytes(request);
                    stream.Write(bytes, 0, bytes.Length);
                    client.Client.Shutdown(SocketShutdown.Send);

                    using (var reader = new StreamReader(stream, Encoding.UTF8))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
            catch (Exception ex) when (ex is SocketException || ex is IOException || ex is ArgumentException || ex is FormatException)
            {
                throw new CommunicationServiceUnavailableException(host, port, ex);
            }
        }
    }
}
