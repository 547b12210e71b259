// Stand-in for a Hanwha camera's CGI web API (the device itself is not rebuilt): answers the
// calls the Hanwha driver makes (device info, video sources, session key, overlapped recordings)
// in JSON, behind HTTP digest authentication (MD5, qop=auth). Its recording runs from its start.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;

namespace CameraStandIns
{
    public class HanwhaCameraStandIn : IDisposable
    {
        private const string Realm = "Hanwha Stand-in";
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _user;
        private readonly string _password;
        private readonly object[] _videoSources;
        private readonly HashSet<string> _nonces = new HashSet<string>();
        private readonly DateTime _recordingStart = DateTime.UtcNow;
        private readonly string _sessionKey = Guid.NewGuid().ToString("N");

        /// <param name="address">The host the camera answers on, e.g. 127.0.0.1.</param>
        /// <param name="port">The HTTP port.</param>
        /// <param name="channels">The channels: name and whether it is on.</param>
        public HanwhaCameraStandIn(string address, int port, string user, string password, params (string Name, bool On)[] channels)
        {
            _user = user;
            _password = password;
            _videoSources = channels.Select((channel, index) => (object)new { Channel = index, channel.Name, State = channel.On ? "On" : "Off" }).ToArray();
            _listener.Prefixes.Add($"http://{address}:{port}/");
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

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
                    response.AddHeader("WWW-Authenticate", $"Digest realm=\"{Realm}\", nonce=\"{nonce}\", qop=\"auth\"");
                    response.Close();
                    continue;
                }
                var answer = Answer(context.Request.Url.AbsolutePath, context.Request.QueryString);
                if (answer == null)
                {
                    response.StatusCode = 404;
                    response.Close();
                    continue;
                }
                var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
                response.ContentType = "application/json";
                response.Close(bytes, false);
            }
        }

        private object Answer(string path, System.Collections.Specialized.NameValueCollection query)
        {
            switch (path + "?" + query["msubmenu"])
            {
                case "/stw-cgi/system.cgi?deviceinfo":
                    // The model is a fixed text and the serial number is the first eight
                    // characters of this run's session key, whereas a real camera reports its own
                    // model and serial.
                    return new { Model = "Stand-in camera", SerialNumber = _sessionKey.Substring(0, 8) };
                case "/stw-cgi/media.cgi?videosource":
                    return new { VideoSources = _videoSources };
                case "/stw-cgi/media.cgi?sessionkey":
                    return new { SessionKey = _sessionKey };
                case "/stw-cgi/recording.cgi?overlapped":
                    var to = DateTime.ParseExact(query["ToDate"], "yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture,
                        DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
                    return new { OverlappedIDList = to >= _recordingStart.AddSeconds(-1) ? new[] { 1 } : new int[0] };
                default:
                    return null;
            }
        }

        private bool Authorized(HttpListenerRequest request)
        {
            var header = request.Headers["Authorization"];
            if (header == null || !header.StartsWith("Digest ", StringComparison.Ordinal))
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
            var expected = Value("qop") == "auth"
                ? Md5($"{ha1}:{Value("nonce")}:{Value("nc")}:{Value("cnonce")}:auth:{ha2}")
                : Md5($"{ha1}:{Value("nonce")}:{ha2}");
            return Value("username") == _user && Value("uri") == request.RawUrl && Value("response") == expected;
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
