// Stand-in for a camera device that the vendors' device SDKs talk to (Dahua, Uniview, Tiandy; the devices
// and their own protocols are not rebuilt): it listens on TCP on 127.0.0.1 and takes one request a
// connection, the command, user, password and channel one a line; it answers OK and its lines, or NACK
// and a text when the user or password is wrong or the channel is not one of its own:
//   LOGIN     its channel count
//   PICTURE   a JPEG of its test pattern (made by ffmpeg), in Base64
//   STREAM    the RTSP address of the channel's live stream, which its RTSP server relays
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CameraStandIns
{
    public class SdkDeviceStandIn : IDisposable
    {
        private readonly TcpListener _listener;
        private readonly RtspServerStandIn _stream = new RtspServerStandIn();
        private readonly string _user;
        private readonly string _password;
        private readonly int _channels;

        public SdkDeviceStandIn(string user, string password, int channels, int port = 0)
        {
            _user = user;
            _password = password;
            _channels = channels;
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)_listener.LocalEndpoint).Port; }
        }

        /// <summary>The clients playing its live stream now.</summary>
        public int Players
        {
            get { return _stream.Players; }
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
            if (request.Length < 4 || request[1] != _user || request[2] != _password)
                return "NACK\nWrong user name or password.";
            if (request[0] == "LOGIN")
                return "OK\n" + _channels;
            int channel;
            if (!int.TryParse(request[3], out channel) || channel < 1 || channel > _channels)
                return "NACK\nNo channel " + request[3] + ".";
            switch (request[0])
            {
                case "PICTURE":
                    return "OK\n" + Convert.ToBase64String(IpoxCameraStandIn.Snapshot());
                case "STREAM":
                    return "OK\nrtsp://127.0.0.1:" + _stream.Port + "/channel" + channel;
                default:
                    return "NACK\nUnknown command " + request[0] + ".";
            }
        }

        public void Dispose()
        {
            _listener.Stop();
            _stream.Dispose();
        }
    }
}
