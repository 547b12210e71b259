// Stand-in for an MD70 terminal, a device that is not available here. It serves the terminal's
// configuration interface over HTTPS on 127.0.0.1 (a certificate it signs itself, made at start):
// one command a request, "command=..." in the query, the answer's text in an HTML body.
//   connect&pass=KEY  OK, or WRONG PASSWORD when the key is not the terminal's communication key
//   signature         MD70Settings&FIRMWARE
//   getconfig         the stored parameters, code=value joined by '&'
//   (POST, no command) the form's code=value pairs are stored; OK
//   exit              OK; the connection is closed
// getconfig, POST and exit answer NOT AUTHORIZED until a connect succeeds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace MD70Terminal.StandIn
{
    public class MD70Terminal : IDisposable
    {
        private const string CertificatePassword = "stand-in";

        private readonly string _communicationKey;
        private readonly string _firmwareVersion;
        private readonly X509Certificate2 _certificate;
        private readonly TcpListener _listener;
        private readonly Dictionary<string, string> _parameters = new Dictionary<string, string>();
        private bool _authorized;

        public MD70Terminal(string communicationKey, string firmwareVersion)
        {
            _communicationKey = communicationKey;
            _firmwareVersion = firmwareVersion;
            // a key with a part that begins with a zero byte reaches Mono's TLS without its private key
            // (the handshake then fails): such a key is made again
            RSACryptoServiceProvider key;
            RSAParameters parts;
            do
            {
                key = new RSACryptoServiceProvider(2048);
                parts = key.ExportParameters(true);
            }
            while (new[] { parts.Modulus, parts.D, parts.P, parts.Q, parts.DP, parts.DQ, parts.InverseQ }.Any(part => part[0] == 0));
            var builder = new Mono.Security.X509.X509CertificateBuilder(3)
            {
                SerialNumber = new byte[] { 1 },
                IssuerName = "CN=127.0.0.1",
                SubjectName = "CN=127.0.0.1",
                NotBefore = DateTime.UtcNow.AddDays(-1),
                NotAfter = DateTime.UtcNow.AddDays(1),
                SubjectPublicKey = key,
                Hash = "SHA256"
            };
            var pfx = new Mono.Security.X509.PKCS12 { Password = CertificatePassword };
            pfx.AddCertificate(new Mono.Security.X509.X509Certificate(builder.Sign(key)));
            pfx.AddPkcs8ShroudedKeyBag(key);
            _certificate = new X509Certificate2(pfx.GetBytes(), CertificatePassword);
            _listener = new TcpListener(IPAddress.Loopback, 0);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public ushort Port => (ushort)((IPEndPoint)_listener.LocalEndpoint).Port;

        public void Dispose() => _listener.Stop();

        private void Serve()
        {
            try
            {
                while (true)
                {
                    using (var client = _listener.AcceptTcpClient())
                    using (var stream = new SslStream(client.GetStream()))
                    {
                        try
                        {
                            stream.AuthenticateAsServer(_certificate);
                            Answer(stream);
                        }
                        catch (IOException)
                        {
                        }
                        catch (System.Security.Authentication.AuthenticationException)
                        {
                            // a client that gave up during the handshake; the next one is served
                        }
                    }
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Answer(Stream stream)
        {
            string[] requestLine = ReadLine(stream).Split(' ');
            int contentLength = 0;
            for (string header = ReadLine(stream); header.Length > 0; header = ReadLine(stream))
                if (header.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                    contentLength = int.Parse(header.Substring(15).Trim());
            var body = new byte[contentLength];
            for (int read = 0; read < contentLength; )
                read += stream.Read(body, read, contentLength - read);

            string target = requestLine[1];
            string form = requestLine[0] == "POST"
                ? Encoding.UTF8.GetString(body).TrimStart('?')
                : target.Contains('?') ? target.Substring(target.IndexOf('?') + 1) : string.Empty;
            var fields = form.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(pair => pair.Split(new[] { '=' }, 2))
                .ToDictionary(pair => pair[0], pair => Uri.UnescapeDataString(pair.Length > 1 ? pair[1] : string.Empty));

            string answer = Execute(requestLine[0], fields);
            byte[] content = Encoding.UTF8.GetBytes("<html><body>" + answer + "</body></html>");
            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/html; charset=utf-8\r\nContent-Length: "
                + content.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(content, 0, content.Length);
        }

        private string Execute(string method, Dictionary<string, string> fields)
        {
            fields.TryGetValue("command", out string command);
            if (command == "connect")
            {
                _authorized = fields.TryGetValue("pass", out string key) && key == _communicationKey;
                return _authorized ? "OK" : "WRONG PASSWORD";
            }
            if (command == "signature")
                return "MD70Settings&" + _firmwareVersion;
            if (!_authorized)
                return "NOT AUTHORIZED";
            if (command == "getconfig")
                return string.Join("&", _parameters.Select(parameter => parameter.Key + "=" + parameter.Value));
            if (command == "exit")
            {
                _authorized = false;
                return "OK";
            }
            if (method == "POST")
            {
                foreach (var field in fields)
                    _parameters[field.Key] = field.Value;
                return "OK";
            }
            return "UNKNOWN COMMAND";
        }

        private static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            for (int c = stream.ReadByte(); c >= 0 && c != '\n'; c = stream.ReadByte())
                if (c != '\r')
                    line.Append((char)c);
            return line.ToString();
        }
    }
}
