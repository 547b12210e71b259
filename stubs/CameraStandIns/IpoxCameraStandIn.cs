// Stand-in for an Ipox camera's HTTP API (the device itself is not rebuilt): answers the commands the
// Ipox driver posts, GetDeviceInfo (XML of namespace http://www.ipc.com/ver10) and GetSnapshot (a JPEG
// of its test pattern, made by ffmpeg), behind HTTP digest (MD5, qop=auth) or basic authentication.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace CameraStandIns
{
    public class IpoxCameraStandIn : IDisposable
    {
        private const string Realm = "Ipox Stand-in";
        private static readonly XNamespace Ipc = "http://www.ipc.com/ver10";
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _user;
        private readonly string _password;
        private readonly bool _digest;
        private readonly string _deviceName;
        private readonly HashSet<string> _nonces = new HashSet<string>();

        /// <param name="deviceName">The name the camera reports.</param>
        /// <param name="digest">Whether it asks for digest authentication (else basic).</param>
        public IpoxCameraStandIn(string user, string password, string deviceName, bool digest, int port = 0)
        {
            _user = user;
            _password = password;
            _deviceName = deviceName;
            _digest = digest;
            var probe = new TcpListener(IPAddress.Loopback, port);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _listener.Prefixes.Add($"http://127.0.0.1:{Port}/");
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>The HTTP port it answers on (a free one when none is given), on 127.0.0.1.</summary>
        public int Port { get; }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                var response = context.Response;
                if (!Authorized(context.Request))
                {
                    var nonce = Guid.NewGuid().ToString("N");
                    lock (_nonces)
                    {
                        _nonces.Add(nonce);
                    }
                    response.StatusCode = 401;
                    response.AddHeader("WWW-Authenticate", _digest ? $"Digest realm=\"{Realm}\", nonce=\"{nonce}\", qop=\"auth\"" : $"Basic realm=\"{Realm}\"");
                    response.Close();
                    continue;
                }
                if (context.Request.HttpMethod != "POST")
                {
                    response.StatusCode = 405;
                    response.Close();
                    continue;
                }
                switch (context.Request.Url.AbsolutePath)
                {
                    case "/GetDeviceInfo":
                        // The device name is the one given to the constructor, but the model and
                        // description are fixed texts, whereas a real camera reports its own
                        // model.
                        var info = new XElement(Ipc + "config", new XAttribute("version", "1.0"),
                            new XElement(Ipc + "deviceInfo",
                                new XElement(Ipc + "deviceName", _deviceName),
                                new XElement(Ipc + "model", "Stand-in camera"),
                                new XElement(Ipc + "deviceDescription", "IPC")));
                        response.ContentType = "application/xml";
                        response.Close(Encoding.UTF8.GetBytes(info.ToString()), false);
                        break;
                    case "/GetSnapshot":
                        response.ContentType = "image/jpeg";
                        response.Close(Snapshot(), false);
                        break;
                    default:
                        response.StatusCode = 404;
                        response.Close();
                        break;
                }
            }
        }

        /// <summary>The camera's picture: a frame of its test pattern, 320x240.</summary>
        internal static byte[] Snapshot()
        {
            using (var ffmpeg = Process.Start(new ProcessStartInfo("ffmpeg",
                       "-hide_banner -loglevel fatal -f lavfi -i testsrc=size=320x240 -frames:v 1 -f mjpeg -")
                   { UseShellExecute = false, RedirectStandardOutput = true }))
            using (var picture = new MemoryStream())
            {
                ffmpeg.StandardOutput.BaseStream.CopyTo(picture);
                ffmpeg.WaitForExit();
                return picture.ToArray();
            }
        }

        private bool Authorized(HttpListenerRequest request)
        {
            var header = request.Headers["Authorization"] ?? "";
            if (!_digest)
            {
                return header == "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_user + ":" + _password));
            }
            if (!header.StartsWith("Digest ", StringComparison.Ordinal))
            {
                return false;
            }
            var values = Regex.Matches(header, "(\\w+)=(?:\"([^\"]*)\"|([^\\s,]*))").Cast<Match>()
                .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value);
            string Value(string key) => values.TryGetValue(key, out var value) ? value : "";
            lock (_nonces)
            {
                if (!_nonces.Contains(Value("nonce")))
                {
                    return false;
                }
            }
            var ha1 = Md5($"{_user}:{Realm}:{_password}");
            var ha2 = Md5($"{request.HttpMethod}:{Value("uri")}");
            var expected = Md5($"{ha1}:{Value("nonce")}:{Value("nc")}:{Value("cnonce")}:auth:{ha2}");
            return Value("username") == _user && Value("uri") == request.RawUrl && Value("qop") == "auth" && Value("response") == expected;
        }

        private static string Md5(string text)
        {
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
