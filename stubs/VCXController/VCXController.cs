// Stand-in for a VCX access controller (a device): no controller exists here, so this is a small
// FTP server on 127.0.0.1 that serves the controller's virtual paths the way 036's client uses
// them. It checks the FTP login, the challenge-response under the shared AES key and, once
// authenticated, the MAC that prefixes every path. It keeps the files written to it (the
// configuration, credentials by index), keeps its own event log (a restart entry at start and a
// "configured" entry on every write) and sends the event-log state as a UDP notification.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace VCXController
{
    public class VCXController : IDisposable
    {
        private const int EntriesPerFile = 32;
        private const int MaxEvents = 1024;

        private readonly string _user;
        private readonly string _password;
        private readonly byte[] _key;
        private readonly IPEndPoint _notificationEndpoint;
        private readonly TcpListener _listener;
        private readonly Dictionary<uint, byte[]> _credentials = new Dictionary<uint, byte[]>();
        private readonly List<byte[]> _events = new List<byte[]>();
        private byte[] _configuration;

        public VCXController(string user, string password, byte[] key, IPEndPoint notificationEndpoint)
        {
            _user = user;
            _password = password;
            _key = key;
            _notificationEndpoint = notificationEndpoint;
            LogEvent(0x01); // SYSEVN_SYSTEM_RESTART
            _listener = new TcpListener(IPAddress.Loopback, 0);
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)_listener.LocalEndpoint).Port; }
        }

        public void Dispose()
        {
            _listener.Stop();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    var client = _listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private class Session
        {
            public bool LoggedIn;
            public string User;
            public byte[] Random;
            public bool ExternalVerified;
            public bool Authenticated;
            public TcpListener Passive;
        }

        private void Serve(TcpClient client)
        {
            var session = new Session();
            using (client)
            using (var stream = client.GetStream())
            using (var reader = new StreamReader(stream, Encoding.ASCII))
            {
                var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                writer.WriteLine("220 VCX controller stand-in");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    var space = line.IndexOf(' ');
                    var verb = (space < 0 ? line : line.Substring(0, space)).ToUpperInvariant();
                    var argument = space < 0 ? string.Empty : line.Substring(space + 1);
                    if (!session.LoggedIn && verb != "USER" && verb != "PASS" && verb != "QUIT")
                    {
                        writer.WriteLine("530 Not logged in");
                        continue;
                    }
                    switch (verb)
                    {
                        case "USER":
                            session.User = argument;
                            writer.WriteLine("331 Password required");
                            break;
                        case "PASS":
                            session.LoggedIn = session.User == _user && argument == _password;
                            writer.WriteLine(session.LoggedIn ? "230 Logged in" : "530 Login incorrect");
                            break;
                        case "PWD":
                            writer.WriteLine("257 \"/\"");
                            break;
                        case "PASV":
                        case "EPSV":
                            session.Passive = new TcpListener(IPAddress.Loopback, 0);
                            session.Passive.Start();
                            var port = ((IPEndPoint)session.Passive.LocalEndpoint).Port;
                            writer.WriteLine(verb == "PASV"
                                ? string.Format("227 Entering Passive Mode (127,0,0,1,{0},{1})", port / 256, port % 256)
                                : string.Format("229 Entering Extended Passive Mode (|||{0}|)", port));
                            break;
                        case "FEAT":
                            writer.WriteLine("211-Features:\r\n SIZE\r\n211 End");
                            break;
                        case "SIZE":
                            // The virtual paths have no size: a download reads to the end, an
                            // upload finds no file to replace.
                            writer.WriteLine("550 No size");
                            break;
                        case "RETR":
                            Transfer(session, writer, Read(session, argument), null);
                            break;
                        case "STOR":
                            Transfer(session, writer, null, data => Write(session, argument, data));
                            break;
                        case "TYPE":
                        case "OPTS":
                        case "NOOP":
                            writer.WriteLine("200 OK");
                            break;
                        case "QUIT":
                            writer.WriteLine("221 Bye");
                            return;
                        default:
                            writer.WriteLine("502 Not implemented");
                            break;
                    }
                }
            }
        }

        private static void Transfer(Session session, StreamWriter writer, byte[] content, Action<byte[]> received)
        {
            if (session.Passive == null || (content == null && received == null))
            {
                writer.WriteLine("550 Not found");
                return;
            }
            writer.WriteLine("150 Opening data connection");
            using (var data = session.Passive.AcceptTcpClient())
            using (var stream = data.GetStream())
            {
                if (content != null)
                {
                    stream.Write(content, 0, content.Length);
                }
                else
                {
                    var buffer = new MemoryStream();
                    stream.CopyTo(buffer);
                    received(buffer.ToArray());
                }
            }
            session.Passive.Stop();
            session.Passive = null;
            writer.WriteLine("226 Transfer complete");
        }

        /// <summary>
        /// Once authenticated every path must start with the first 16 hex digits of its
        /// HMAC-SHA256 under the key; null refuses the path.
        /// </summary>
        private string Path(Session session, string argument)
        {
            var path = argument.TrimStart('/');
            if (!session.Authenticated)
                return "/" + path;
            if (path.Length < 16)
                return null;
            var plain = path.Substring(16);
            using (var hmac = new HMACSHA256(_key))
                return Hex(hmac.ComputeHash(Encoding.UTF8.GetBytes(plain))).Substring(0, 16) == path.Substring(0, 16) ? plain : null;
        }

        private byte[] Read(Session session, string argument)
        {
            var path = Path(session, argument);
            if (path == null)
                return null;
            string json = null;
            if (path == "/cmd/auth")
            {
                session.Random = new byte[9];
                using (var rng = RandomNumberGenerator.Create())
                    rng.GetBytes(session.Random);
                session.ExternalVerified = false;
                json = "{\"rnd\":\"" + Hex(session.Random) + "\"}";
            }
            else if (path.StartsWith("/cmd/auth/ext/"))
            {
                session.ExternalVerified = session.Random != null &&
                    Decrypt(Unhex(path.Substring(14)), new byte[16]).Take(9).SequenceEqual(session.Random);
                json = "{\"verified\":" + (session.ExternalVerified ? "true" : "false") + "}";
            }
            else if (path.StartsWith("/cmd/auth/int/"))
            {
                session.Authenticated = session.ExternalVerified;
                json = "{\"int\":\"" + (session.Authenticated ? Hex(Decrypt(Unhex(path.Substring(14)), new byte[16]).Take(9).ToArray()) : string.Empty) + "\"}";
            }
            else if (!session.Authenticated)
                return null;
            else if (path == "/cmd/status" || path.EndsWith("/status"))
                json = Status("SUCCESS", string.Empty);
            else if (path == "/read/config" || path == "/write/config")
                json = _configuration == null ? Status("FAILED", "E_FILE_ACCESS_OPEN") : Status("SUCCESS", string.Empty);
            else if (path == "/read/config/data")
                return _configuration;
            else if (path.StartsWith("/read/user/data/"))
                return Credential(path.Substring(16));
            else if (path.StartsWith("/read/user/"))
                json = Credential(path.Substring(11)) == null ? Status("FAILED", "E_CRD_UID") : Status("SUCCESS", string.Empty);
            else if (path == "/cmd/eventlog")
                json = EventLogState();
            else if (path.StartsWith("/read/eventlog/"))
                return EventLogFile(int.Parse(path.Substring(15)));
            return json == null ? null : Encoding.UTF8.GetBytes(json);
        }

        private bool Write(Session session, string argument, byte[] file)
        {
            var path = Path(session, argument);
            if (path == null || !session.Authenticated)
                return false;
            if (path == "/write/config/data")
                _configuration = file;
            else if (path == "/write/user")
            {
                // The plain file starts with 'C' and the credential index in three BCD bytes.
                var plain = Decrypt(file.Skip(32).ToArray(), file.Skip(16).Take(16).ToArray());
                var index = (uint)(Bcd(plain[1]) * 10000 + Bcd(plain[2]) * 100 + Bcd(plain[3]));
                lock (_credentials)
                    _credentials[index] = file;
            }
            else
                return false;
            LogEvent(0x02); // SYSEVN_SYSTEM_CONFIGURED
            return true;
        }

        private byte[] Credential(string index)
        {
            byte[] file;
            lock (_credentials)
                return _credentials.TryGetValue(uint.Parse(index), out file) ? file : null;
        }

        private static string Status(string status, string error)
        {
            return "{\"stat\":\"" + status + "\",\"progress\":100,\"cmd\":\"\",\"misc\":\"\",\"error\":{\"code\":" +
                   (error.Length == 0 ? 0 : 1) + ",\"desc\":\"" + error + "\"}}";
        }

        /// <summary>
        /// A system event (id 4) with the given code, stamped now; the new state is notified.
        /// </summary>
        private void LogEvent(byte systemEvent)
        {
            var entry = new byte[16];
            BitConverter.GetBytes((uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds()).CopyTo(entry, 0);
            entry[6] = 0x04;
            entry[7] = systemEvent;
            string state;
            lock (_events)
            {
                _events.Add(entry);
                state = EventLogState();
            }
            if (_notificationEndpoint == null)
                return;
            using (var udp = new UdpClient())
            {
                var message = Encoding.UTF8.GetBytes(state);
                udp.Send(message, message.Length, _notificationEndpoint);
            }
        }

        private string EventLogState()
        {
            lock (_events)
                return string.Format("{{\"head\":{0},\"tail\":0,\"size\":16,\"max\":{1},\"entries_per_file\":{2},\"index\":0}}",
                    _events.Count, MaxEvents, EntriesPerFile);
        }

        private byte[] EventLogFile(int fileIndex)
        {
            byte[] entries;
            lock (_events)
                entries = _events.Skip(fileIndex * EntriesPerFile).Take(EntriesPerFile).SelectMany(e => e).ToArray();
            var iv = new byte[16];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(iv);
            using (var aes = Aes.Create())
            {
                aes.Key = _key;
                aes.IV = iv;
                aes.Padding = PaddingMode.Zeros;
                using (var encryptor = aes.CreateEncryptor())
                    return new byte[] { (byte)'O', (byte)'S', (byte)'S' }.Concat(new byte[13]).Concat(iv)
                        .Concat(encryptor.TransformFinalBlock(entries, 0, entries.Length)).ToArray();
            }
        }

        private byte[] Decrypt(byte[] data, byte[] iv)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = _key;
                aes.IV = iv;
                aes.Padding = PaddingMode.Zeros;
                using (var decryptor = aes.CreateDecryptor())
                    return decryptor.TransformFinalBlock(data, 0, data.Length);
            }
        }

        private static int Bcd(byte value)
        {
            return (value >> 4) * 10 + (value & 0x0F);
        }

        private static string Hex(byte[] bytes)
        {
            return string.Concat(bytes.Select(b => b.ToString("x2")));
        }

        private static byte[] Unhex(string hex)
        {
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
        }
    }
}
