// Stand-in for an ONVIF camera (the device itself is not rebuilt): its device and media services as SOAP 1.2
// over HTTP on 127.0.0.1, behind a WS-Security username token with a password digest (a wrong user or
// password answers a SOAP fault). The device service's GetCapabilities names the media service; the media
// service's GetProfiles gives a main and a sub profile for each of its video sources, GetStreamUri the RTSP
// address of its RTSP server (which asks for the same user), GetSnapshotUri its /snapshot address, a JPEG
// of its test pattern behind basic authentication.
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace CameraStandIns
{
    public class OnvifCameraStandIn : IDisposable
    {
        private static readonly XNamespace Soap = "http://www.w3.org/2003/05/soap-envelope";
        private static readonly XNamespace Device = "http://www.onvif.org/ver10/device/wsdl";
        private static readonly XNamespace Media = "http://www.onvif.org/ver10/media/wsdl";
        private static readonly XNamespace Schema = "http://www.onvif.org/ver10/schema";
        private static readonly XNamespace Security = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private static readonly XNamespace Utility = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        private readonly HttpListener _listener = new HttpListener();
        private readonly RtspServerStandIn _stream;
        private readonly string _user;
        private readonly string _password;
        private readonly int _sources;

        public OnvifCameraStandIn(string user, string password, int sources, int port = 0)
        {
            _user = user;
            _password = password;
            _sources = sources;
            _stream = new RtspServerStandIn(user, password);
            var probe = new TcpListener(IPAddress.Loopback, port);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            _listener.AuthenticationSchemeSelectorDelegate = request =>
                request.Url.AbsolutePath == "/snapshot" ? AuthenticationSchemes.Basic : AuthenticationSchemes.Anonymous;
            _listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public int Port { get; }

        /// <summary>The clients playing its stream now.</summary>
        public int Players
        {
            get { return _stream.Players; }
        }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            var response = context.Response;
            if (context.Request.Url.AbsolutePath == "/snapshot")
            {
                var identity = context.User?.Identity as HttpListenerBasicIdentity;
                if (identity == null || identity.Name != _user || identity.Password != _password)
                {
                    response.StatusCode = 401;
                    response.AddHeader("WWW-Authenticate", "Basic realm=\"ONVIF Stand-in\"");
                    response.Close();
                    return;
                }
                response.ContentType = "image/jpeg";
                response.Close(IpoxCameraStandIn.Snapshot(), false);
                return;
            }

            var envelope = XDocument.Load(context.Request.InputStream).Root;
            var request = envelope.Element(Soap + "Body").Elements().First();
            XElement answer;
            if (!Authorized(envelope.Element(Soap + "Header")))
            {
                response.StatusCode = 400;
                // This fault carries only a Reason, without the Code element that SOAP 1.2
                // requires in every Fault; the unsupported-action fault in Answer also lacks it
                // and is sent with status 200.
                answer = new XElement(Soap + "Fault", new XElement(Soap + "Reason", new XElement(Soap + "Text", "Sender not authorized")));
            }
            else
            {
                answer = Answer(request);
            }
            var body = Encoding.UTF8.GetBytes(new XElement(Soap + "Envelope", new XElement(Soap + "Body", answer)).ToString(SaveOptions.DisableFormatting));
            response.ContentType = "application/soap+xml; charset=utf-8";
            response.Close(body, false);
        }

        private XElement Answer(XElement request)
        {
            var root = "http://127.0.0.1:" + Port;
            switch (request.Name.LocalName)
            {
                case "GetCapabilities":
                    return new XElement(Device + "GetCapabilitiesResponse", new XElement(Device + "Capabilities",
                        new XElement(Schema + "Media", new XElement(Schema + "XAddr", root + "/onvif/media_service"))));
                case "GetProfiles":
                    return new XElement(Media + "GetProfilesResponse", Enumerable.Range(1, _sources).SelectMany(source => new[] { "main", "sub" }
                        .Select(kind => new XElement(Media + "Profiles", new XAttribute("token", kind + source),
                            new XElement(Schema + "VideoSourceConfiguration", new XElement(Schema + "SourceToken", "source" + source))))));
                case "GetStreamUri":
                    return new XElement(Media + "GetStreamUriResponse", new XElement(Media + "MediaUri",
                        new XElement(Schema + "Uri", "rtsp://127.0.0.1:" + _stream.Port + "/" + request.Element(Media + "ProfileToken")?.Value)));
                case "GetSnapshotUri":
                    return new XElement(Media + "GetSnapshotUriResponse", new XElement(Media + "MediaUri", new XElement(Schema + "Uri", root + "/snapshot")));
                default:
                    return new XElement(Soap + "Fault", new XElement(Soap + "Reason", new XElement(Soap + "Text", "Action not supported")));
            }
        }

        /// <summary>Whether the username token names its user with the digest of its password.</summary>
        private bool Authorized(XElement header)
        {
            var token = header?.Element(Security + "Security")?.Element(Security + "UsernameToken");
            if (token == null || token.Element(Security + "Username")?.Value != _user)
                return false;
            var nonce = Convert.FromBase64String(token.Element(Security + "Nonce").Value);
            var created = token.Element(Utility + "Created").Value;
            using (var sha1 = SHA1.Create())
            {
                var digest = sha1.ComputeHash(nonce.Concat(Encoding.UTF8.GetBytes(created + _password)).ToArray());
                return token.Element(Security + "Password").Value == Convert.ToBase64String(digest);
            }
        }

        public void Dispose()
        {
            _listener.Close();
            _stream.Dispose();
        }
    }
}
