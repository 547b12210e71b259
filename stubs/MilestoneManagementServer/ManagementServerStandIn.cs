// Stand-in for the video-management system's management server (not rebuilt): its server command service at
// /ManagementServer/ServerCommandService.svc as plain SOAP 1.1 over HTTPS (a self-signed certificate made by
// openssl), for basic users ("[BASIC]\" before the user name, HTTP basic authentication). It answers Login
// (a new token, or the current one renewed), Logout and GetConfiguration (the recorders and cameras a test sets
// up); a token lives for the time to live it was given with, and a second more for a late renewal.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace MilestoneManagementServer
{
    public class ManagementServerStandIn : IDisposable
    {
        private const string ServicePath = "/ManagementServer/ServerCommandService.svc";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Contract = "http://videoos.net/2/XProtectCSServerCommand";
        private static readonly TimeSpan LateRenewal = TimeSpan.FromSeconds(1);

        private readonly TcpListener _listener;
        private readonly string _user;
        private readonly string _password;
        private readonly TimeSpan _timeToLive;
        private readonly List<TcpClient> _clients = new List<TcpClient>();
        private readonly Dictionary<string, DateTime> _tokenExpiries = new Dictionary<string, DateTime>();
        private readonly List<(string WebServerUri, (Guid Id, string Name)[] Cameras)> _recorders = new List<(string, (Guid, string)[])>();

        /// <param name="port">The HTTPS port; the client takes https only on 443.</param>
        public ManagementServerStandIn(int port, string user, string password, TimeSpan timeToLive)
        {
            _user = user;
            _password = password;
            _timeToLive = timeToLive;
            Certificate = MakeCertificate();
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        /// <summary>The server's self-signed certificate, for the client to trust.</summary>
        public X509Certificate2 Certificate { get; }

        /// <summary>Logins that renewed a current token.</summary>
        public int Renewals { get; private set; }

        public void AddRecorder(string webServerUri, params (Guid Id, string Name)[] cameras)
        {
            lock (_tokenExpiries)
            {
                _recorders.Add((webServerUri, cameras));
            }
        }

        /// <summary>
        /// Stops listening and closes the connections the clients keep alive.
        /// </summary>
        public void Dispose()
        {
            _listener.Stop();
            lock (_clients)
            {
                _clients.ForEach(client => client.Close());
            }
        }

        private static X509Certificate2 MakeCertificate()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                OpenSsl(folder, "req -x509 -newkey rsa:2048 -nodes -keyout key.pem -out cert.pem -subj /CN=127.0.0.1 -days 2");
                // Mono reads only the older PKCS#12 encryption.
                OpenSsl(folder, "pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -inkey key.pem -in cert.pem -out cert.pfx -passout pass:standin");
                return new X509Certificate2(File.ReadAllBytes(Path.Combine(folder, "cert.pfx")), "standin");
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        private static void OpenSsl(string folder, string arguments)
        {
            var start = new ProcessStartInfo("openssl", arguments) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardError = true };
            using (var openssl = Process.Start(start))
            {
                var error = openssl.StandardError.ReadToEnd();
                openssl.WaitForExit();
                if (openssl.ExitCode != 0)
                {
                    throw new InvalidOperationException(error);
                }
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

        /// <summary>
        /// HTTP/1.1 with keep-alive over TLS: one request after another until the client closes.
        /// </summary>
        private void Serve(TcpClient client)
        {
            using (client)
            using (var stream = new SslStream(client.GetStream()))
            {
                try
                {
                    stream.AuthenticateAsServer(Certificate);
                    while (true)
                    {
                        var head = ReadHead(stream);
                        if (head == null)
                        {
                            return;
                        }
                        var lines = head.Split(new[] { "\r\n" }, StringSplitOptions.None);
                        var headers = lines.Skip(1).Where(l => l.Contains(":"))
                            .ToDictionary(l => l.Substring(0, l.IndexOf(':')).Trim(), l => l.Substring(l.IndexOf(':') + 1).Trim(), StringComparer.OrdinalIgnoreCase);
                        headers.TryGetValue("Content-Length", out var length);
                        // Only a Content-Length body is read. A request sent with
                        // Transfer-Encoding: chunked gets an empty body here, which ends in a
                        // fault, and its chunks are then read as the next request head. An
                        // HTTP/1.1 server, as a WCF service is, accepts chunked request bodies.
                        var body = ReadBytes(stream, length == null ? 0 : int.Parse(length, CultureInfo.InvariantCulture));

                        // The target must equal the service path exactly, so a query string such
                        // as ?wsdl gets 404 here. A WCF service with metadata enabled answers that
                        // query with its WSDL.
                        if (lines[0].Split(' ')[1] != ServicePath)
                        {
                            Reply(stream, "404 Not Found", "text/plain", "No such service.");
                        }
                        else if (!Authorized(headers))
                        {
                            Reply(stream, "401 Unauthorized", "text/plain", "Basic user and password required.", "WWW-Authenticate: Basic realm=\"ManagementServer\"\r\n");
                        }
                        else
                        {
                            try
                            {
                                Reply(stream, "200 OK", "text/xml; charset=utf-8", Answer(XDocument.Load(new MemoryStream(body))));
                            }
                            catch (Exception ex)
                            {
                                Reply(stream, "500 Internal Server Error", "text/xml; charset=utf-8", Fault(ex.Message));
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // the connection broke or was closed
                }
            }
        }

        private bool Authorized(Dictionary<string, string> headers)
        {
            if (!headers.TryGetValue("Authorization", out var authorization) || !authorization.StartsWith("Basic ", StringComparison.Ordinal))
            {
                return false;
            }
            var credentials = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6)));
            return credentials == "[BASIC]\\" + _user + ":" + _password;
        }

        private string Answer(XDocument request)
        {
            // The operation is picked by the body's first element alone, and the SOAPAction header
            // is never read. A WCF service picks the operation by that action, so a request whose
            // action does not match is answered here but refused there.
            var operation = request.Root.Element(Soap + "Body").Elements().First();
            string Parameter(string name) => operation.Element(Contract + name)?.Value;
            lock (_tokenExpiries)
            {
                switch (operation.Name.LocalName)
                {
                    case "Login":
                        var token = Parameter("currentToken");
                        if (string.IsNullOrEmpty(token))
                        {
                            token = Guid.NewGuid().ToString("N");
                        }
                        else
                        {
                            CheckToken(token);
                            Renewals++;
                        }
                        _tokenExpiries[token] = DateTime.UtcNow + _timeToLive + LateRenewal;
                        return Response("Login",
                            new XElement(Contract + "TimeToLive", new XElement(Contract + "MicroSeconds", _timeToLive.Ticks / 10)),
                            new XElement(Contract + "Token", token));
                    case "Logout":
                        CheckToken(Parameter("currentToken"));
                        _tokenExpiries.Remove(Parameter("currentToken"));
                        return Response("Logout");
                    case "GetConfiguration":
                        CheckToken(Parameter("token"));
                        return Response("GetConfiguration", new XElement(Contract + "Recorders", _recorders.Select(recorder =>
                            new XElement(Contract + "RecorderInfo",
                                new XElement(Contract + "Cameras", recorder.Cameras.Select(camera =>
                                    new XElement(Contract + "CameraInfo",
                                        new XElement(Contract + "DeviceId", camera.Id),
                                        new XElement(Contract + "Name", camera.Name)))),
                                new XElement(Contract + "WebServerUri", recorder.WebServerUri)))));
                    default:
                        throw new NotSupportedException("The stand-in does not serve " + operation.Name.LocalName + ".");
                }
            }
        }

        /// <summary>
        /// Whether the token was handed out and has not expired (the recording servers ask this).
        /// </summary>
        public bool IsTokenValid(string token)
        {
            lock (_tokenExpiries)
            {
                return token != null && _tokenExpiries.TryGetValue(token, out var expiry) && expiry >= DateTime.UtcNow;
            }
        }

        private void CheckToken(string token)
        {
            if (token == null || !_tokenExpiries.TryGetValue(token, out var expiry) || expiry < DateTime.UtcNow)
            {
                throw new InvalidOperationException("The token is not valid.");
            }
        }

        /// <summary>
        /// The operation's response; its result, when it has one, holds the given members.
        /// </summary>
        private static string Response(string operation, params XElement[] result)
        {
            var response = new XElement(Contract + (operation + "Response"));
            if (result.Length > 0)
            {
                response.Add(new XElement(Contract + (operation + "Result"), result));
            }
            return new XElement(Soap + "Envelope", new XElement(Soap + "Body", response)).ToString(SaveOptions.DisableFormatting);
        }

        private static string Fault(string message)
        {
            return new XElement(Soap + "Envelope", new XElement(Soap + "Body", new XElement(Soap + "Fault",
                new XElement("faultcode", "s:Client"), new XElement("faultstring", message)))).ToString(SaveOptions.DisableFormatting);
        }

        private static void Reply(Stream stream, string status, string contentType, string body, string extraHeaders = "")
        {
            var content = Encoding.UTF8.GetBytes(body);
            var head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: " + contentType + "\r\nContent-Length: " + content.Length + "\r\n" + extraHeaders + "\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(content, 0, content.Length);
            stream.Flush();
        }

        /// <summary>
        /// The request line and headers; null when the client closed the connection.
        /// </summary>
        private static string ReadHead(Stream stream)
        {
            var head = new StringBuilder();
            while (head.Length < 4 || head.ToString(head.Length - 4, 4) != "\r\n\r\n")
            {
                var next = stream.ReadByte();
                if (next < 0)
                {
                    return null;
                }
                head.Append((char)next);
            }
            return head.ToString(0, head.Length - 4);
        }

        private static byte[] ReadBytes(Stream stream, int count)
        {
            var data = new byte[count];
            for (var read = 0; read < count;)
            {
                var n = stream.Read(data, read, count - read);
                if (n == 0)
                {
                    throw new IOException("The client closed the connection.");
                }
                read += n;
            }
            return data;
        }
    }
}
