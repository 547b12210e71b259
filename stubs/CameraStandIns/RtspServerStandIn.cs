// Stand-in for a camera's RTSP server (the device itself is not rebuilt): answers RTSP
// OPTIONS, DESCRIBE, SETUP (RTP over the RTSP connection, "interleaved"), PLAY, GET_PARAMETER
// and TEARDOWN for any path, and relays one live test stream that ffmpeg makes (a test pattern,
// MJPEG over RTP) to every client that plays; given a user, it asks for him (basic authentication).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CameraStandIns
{
    public class RtspServerStandIn : IDisposable
    {
        private readonly TcpListener _listener;
        private readonly UdpClient _rtpSocket;
        private readonly Process _ffmpeg;
        private readonly string _sdp;
        private readonly List<Stream> _players = new List<Stream>();
        private volatile bool _stopped;
        private readonly string _authorization;

        public RtspServerStandIn(string user = null, string password = null, int port = 0)
        {
            _authorization = user == null ? null : "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
            _rtpSocket = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            var rtpPort = ((IPEndPoint)_rtpSocket.Client.LocalEndPoint).Port;
            var sdpFile = Path.GetTempFileName();
            _ffmpeg = Process.Start(new ProcessStartInfo("ffmpeg",
                "-hide_banner -loglevel fatal -re -f lavfi -i testsrc=size=320x240:rate=10 -c:v mjpeg -huffman default"
                + $" -pix_fmt yuvj420p -f rtp -sdp_file \"{sdpFile}\" rtp://127.0.0.1:{rtpPort}")
            { UseShellExecute = false, RedirectStandardInput = true });
            for (var i = 0; i < 100 && new FileInfo(sdpFile).Length == 0; i++)
            {
                Thread.Sleep(100);
            }
            _sdp = string.Join("\r\n", File.ReadAllLines(sdpFile).Where(line => line.Length > 0)
                       .Select(line => line.StartsWith("m=video") ? "m=video 0 RTP/AVP 26\r\na=control:trackID=0" : line)) + "\r\n";
            File.Delete(sdpFile);

            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            new Thread(Relay) { IsBackground = true }.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public int Port { get; }

        /// <summary>The clients playing the stream now.</summary>
        public int Players
        {
            get
            {
                lock (_players)
                {
                    return _players.Count;
                }
            }
        }

        private void Accept()
        {
            while (!_stopped)
            {
                TcpClient client;
                try
                {
                    client = _listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Relay()
        {
            var from = new IPEndPoint(IPAddress.Any, 0);
            while (!_stopped)
            {
                byte[] packet;
                try
                {
                    packet = _rtpSocket.Receive(ref from);
                }
                catch (Exception)
                {
                    return;
                }
                var frame = new byte[packet.Length + 4];
                frame[0] = (byte)'$';
                frame[2] = (byte)(packet.Length >> 8);
                frame[3] = (byte)packet.Length;
                Buffer.BlockCopy(packet, 0, frame, 4, packet.Length);
                lock (_players)
                {
                    foreach (var player in _players.ToArray())
                    {
                        try
                        {
                            lock (player)
                            {
                                player.Write(frame, 0, frame.Length);
                            }
                        }
                        catch (IOException)
                        {
                            _players.Remove(player);
                        }
                    }
                }
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                try
                {
                    Dictionary<string, string> request;
                    while ((request = ReadRequest(stream)) != null)
                    {
                        var method = request[""].Split(' ')[0];
                        var url = request[""].Split(' ')[1];
                        var reply = new StringBuilder();
                        var body = "";
                        var status = "200 OK";
                        request.TryGetValue("authorization", out var authorization);
                        if (_authorization != null && authorization != _authorization)
                        {
                            method = "";
                            status = "401 Unauthorized";
                            reply.Append("WWW-Authenticate: Basic realm=\"Stand-in camera\"\r\n");
                        }
                        switch (method)
                        {
                            case "OPTIONS":
                                reply.Append("Public: OPTIONS, DESCRIBE, SETUP, PLAY, GET_PARAMETER, TEARDOWN\r\n");
                                break;
                            case "DESCRIBE":
                                reply.Append($"Content-Base: {url}/\r\nContent-Type: application/sdp\r\n");
                                body = _sdp;
                                break;
                            case "SETUP":
                                request.TryGetValue("transport", out var transport);
                                if (transport == null || !transport.Contains("RTP/AVP/TCP"))
                                {
                                    status = "461 Unsupported Transport";
                                }
                                else
                                {
                                    // Every client gets the same session identifier "1", whereas
                                    // RTSP has the server choose an identifier for each session.
                                    reply.Append("Transport: RTP/AVP/TCP;unicast;interleaved=0-1\r\nSession: 1;timeout=60\r\n");
                                }
                                break;
                            case "PLAY":
                                reply.Append("Session: 1\r\n");
                                break;
                            case "GET_PARAMETER":
                            case "TEARDOWN":
                            case "":
                                break;
                            default:
                                status = "405 Method Not Allowed";
                                break;
                        }
                        var bytes = Encoding.ASCII.GetBytes($"RTSP/1.0 {status}\r\nCSeq: {request["cseq"]}\r\n{reply}"
                                                            + $"Content-Length: {Encoding.ASCII.GetByteCount(body)}\r\n\r\n{body}");
                        lock (stream)
                        {
                            stream.Write(bytes, 0, bytes.Length);
                        }
                        // PLAY adds the connection to the players even without a prior SETUP or
                        // Session header, where an RTSP server answers 454 Session Not Found; the
                        // stream plays from the live relay, so Range and Scale are ignored.
                        if (method == "PLAY")
                        {
                            lock (_players)
                            {
                                _players.Add(stream);
                            }
                        }
                        if (method == "TEARDOWN")
                        {
                            break;
                        }
                    }
                }
                catch (IOException)
                {
                }
                finally
                {
                    lock (_players)
                    {
                        _players.Remove(stream);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the next request (its request line under the key "" and its headers under their
        /// lower-case names), skipping the RTCP reports a client sends interleaved.
        /// </summary>
        private static Dictionary<string, string> ReadRequest(Stream stream)
        {
            int first;
            while ((first = stream.ReadByte()) == '$')
            {
                var header = new byte[3];
                if (stream.Read(header, 0, 3) < 3)
                {
                    return null;
                }
                var skip = new byte[(header[1] << 8) | header[2]];
                for (var read = 0; read < skip.Length;)
                {
                    var n = stream.Read(skip, read, skip.Length - read);
                    if (n <= 0)
                    {
                        return null;
                    }
                    read += n;
                }
            }
            if (first < 0)
            {
                return null;
            }
            var request = new Dictionary<string, string>();
            var line = new StringBuilder().Append((char)first);
            int c;
            while ((c = stream.ReadByte()) >= 0)
            {
                if (c == '\n')
                {
                    var text = line.ToString().TrimEnd('\r');
                    line.Clear();
                    if (text.Length == 0)
                    {
                        return request;
                    }
                    var colon = text.IndexOf(':');
                    if (request.Count == 0)
                    {
                        request[""] = text;
                    }
                    else if (colon > 0)
                    {
                        request[text.Substring(0, colon).Trim().ToLowerInvariant()] = text.Substring(colon + 1).Trim();
                    }
                }
                else
                {
                    line.Append((char)c);
                }
            }
            return null;
        }

        public void Dispose()
        {
            _stopped = true;
            _listener.Stop();
            _rtpSocket.Close();
            try
            {
                _ffmpeg.Kill();
                _ffmpeg.WaitForExit();
            }
            catch (InvalidOperationException)
            {
            }
        }
    }
}
