// Stand-in for a recording server of the video-management system (not rebuilt): its image server on 127.0.0.1,
// XML method calls over TCP each ended by an empty line. A connection is taken when its connection token is one the
// management server stand-in handed out; "live" then sends the newest recorded picture every 200 ms, "goto" the
// first picture at or after the time, "next" the one after (the last again at the end). Pictures are what a test
// records, for every camera alike.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace MilestoneManagementServer
{
    public class RecorderStandIn : IDisposable
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private readonly ManagementServerStandIn _managementServer;
        private readonly (DateTime Time, byte[] Jpeg)[] _recording;
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly List<TcpClient> _clients = new List<TcpClient>();

        /// <param name="recording">The recorded pictures (JPEG) in time order.</param>
        public RecorderStandIn(ManagementServerStandIn managementServer, params (DateTime Time, byte[] Jpeg)[] recording)
        {
            _managementServer = managementServer;
            _recording = recording;
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        /// <summary>The address the management server gives for this recorder.</summary>
        public string WebServerUri => "http://127.0.0.1:" + ((IPEndPoint)_listener.LocalEndpoint).Port + "/";

        public void Dispose()
        {
            _listener.Stop();
            lock (_clients)
            {
                _clients.ForEach(client => client.Close());
            }
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                lock (_clients)
                {
                    _clients.Add(client);
                }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    var stream = client.GetStream();
                    var connected = false;
                    var index = 0;
                    while (true)
                    {
                        var call = XElement.Parse(ReadMessage(stream));
                        var requestId = call.Element("requestid").Value;
                        var method = call.Element("methodname").Value;
                        if (method == "connect")
                        {
                            var parameters = call.Element("connectparam").Value.Split('&').Select(p => p.Split('=')).ToDictionary(p => p[0], p => p[1]);
                            connected = _managementServer.IsTokenValid(parameters["connectiontoken"]);
                            Write(stream, new XElement("methodresponse", new XElement("requestid", requestId), new XElement("methodname", method),
                                new XElement("connected", connected ? "yes" : "no")).ToString(SaveOptions.DisableFormatting) + "\r\n\r\n");
                        }
                        else if (!connected)
                        {
                            return;
                        }
                        else if (method == "live")
                        {
                            // Once live starts, this loop never reads the connection again, so any
                            // later request on it goes unanswered. The image server keeps taking
                            // requests during live.
                            while (true)
                            {
                                SendImage(stream, requestId, _recording.Last());
                                Thread.Sleep(200);
                            }
                        }
                        else
                        {
                            // Any method other than connect, live, goto and next, such as
                            // previous, falls through to resend the picture at the current index,
                            // where the image server would step back or act on it.
                            if (method == "goto")
                            {
                                var time = Epoch.AddMilliseconds(long.Parse(call.Element("time").Value, CultureInfo.InvariantCulture));
                                index = Array.FindIndex(_recording, frame => frame.Time.ToUniversalTime() >= time);
                                index = index < 0 ? _recording.Length - 1 : index;
                            }
                            else if (method == "next")
                            {
                                index = Math.Min(index + 1, _recording.Length - 1);
                            }
                            SendImage(stream, requestId, _recording[index]);
                        }
                    }
                }
                catch (Exception)
                {
                    // the connection broke or was closed
                }
            }
        }

        private static void SendImage(NetworkStream stream, string requestId, (DateTime Time, byte[] Jpeg) frame)
        {
            var milliseconds = (long)(frame.Time.ToUniversalTime() - Epoch).TotalMilliseconds;
            Write(stream, "ImageResponse\r\nRequestId: " + requestId + "\r\nCurrent: " + milliseconds.ToString(CultureInfo.InvariantCulture) +
                "\r\nContent-type: image/jpeg\r\nContent-length: " + frame.Jpeg.Length + "\r\n\r\n");
            stream.Write(frame.Jpeg, 0, frame.Jpeg.Length);
            Write(stream, "\r\n\r\n");
        }

        private static void Write(NetworkStream stream, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        private static string ReadMessage(NetworkStream stream)
        {
            var message = new StringBuilder();
            while (message.Length < 4 || message.ToString(message.Length - 4, 4) != "\r\n\r\n")
            {
                var next = stream.ReadByte();
                if (next < 0)
                {
                    throw new InvalidOperationException("closed");
                }
                message.Append((char)next);
            }
            return message.ToString(0, message.Length - 4);
        }
    }
}
