// The device side of the vendors' device SDK stand-ins (stubs/DahuaNetSdk, UniviewNetDevSdk, TiandyNvsSdk):
// a login connects to the device at the address and port handed in (SdkDeviceStandIn's protocol, one
// request a connection) and is kept under its login id with the device's channel count; a picture and a
// live stream are asked of the device again, the stream played into the window handed in by ffmpeg.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Dratara.Infrastructure.Utils.Media.FFmpeg.Player;

namespace CameraStandIns
{
    public class DeviceSdkClient
    {
        public const int NoDeviceError = 1;

        public const int WrongLoginError = 2;

        public const int RefusedError = 3;

        private readonly Dictionary<long, string[]> _logins = new Dictionary<long, string[]>();
        private readonly Dictionary<long, IVideoPlayer> _players = new Dictionary<long, IVideoPlayer>();
        private long _lastId;

        /// <returns>The login id, or 0 when the login failed; then <paramref name="error"/> tells why.</returns>
        public long Login(string address, int port, string user, string password, out int error)
        {
            var login = new[] { address, port.ToString(), user, password, null };
            string[] reply;
            error = Ask(login, "LOGIN", 0, out reply);
            if (error != 0)
                return 0;
            login[4] = reply[0];
            lock (_logins)
            {
                _logins[++_lastId] = login;
                return _lastId;
            }
        }

        public bool Logout(long loginId)
        {
            lock (_logins)
                return _logins.Remove(loginId);
        }

        public string GetErrorMessage(int error)
        {
            return error == NoDeviceError ? "The device did not answer"
                : error == WrongLoginError ? "Wrong user name or password"
                : error == RefusedError ? "The device refused the request" : "Error " + error;
        }

        public int GetChannelCount(long loginId)
        {
            var login = Find(loginId);
            return login == null ? 0 : int.Parse(login[4]);
        }

        /// <returns>The JPEG picture, or null.</returns>
        public byte[] CapturePicture(long loginId, int channel)
        {
            string[] reply;
            return Ask(Find(loginId), "PICTURE", channel, out reply) == 0 ? Convert.FromBase64String(reply[0]) : null;
        }

        /// <returns>The play id, or 0 when playing failed.</returns>
        public long RealPlay(long loginId, int channel, IntPtr windowHandle)
        {
            string[] reply;
            if (Ask(Find(loginId), "STREAM", channel, out reply) != 0)
                return 0;
            var player = new FFmpegVideoPlayer(windowHandle);
            player.Play(reply[0]);
            lock (_players)
            {
                _players[++_lastId] = player;
                return _lastId;
            }
        }

        public bool StopRealPlay(long playId)
        {
            IVideoPlayer player;
            lock (_players)
            {
                if (!_players.TryGetValue(playId, out player))
                    return false;
                _players.Remove(playId);
            }
            player.Stop();
            return true;
        }

        private string[] Find(long loginId)
        {
            lock (_logins)
            {
                string[] login;
                return _logins.TryGetValue(loginId, out login) ? login : null;
            }
        }

        /// <returns>0, or the error; the reply's lines after OK.</returns>
        private static int Ask(string[] login, string command, int channel, out string[] reply)
        {
            reply = null;
            if (login == null)
                return NoDeviceError;
            string answer;
            try
            {
                using (var client = new TcpClient())
                {
                    client.SendTimeout = client.ReceiveTimeout = 10000;
                    client.Connect(login[0], int.Parse(login[1]));
                    var stream = client.GetStream();
                    var bytes = Encoding.UTF8.GetBytes(command + "\n" + login[2] + "\n" + login[3] + "\n" + channel);
                    stream.Write(bytes, 0, bytes.Length);
                    client.Client.Shutdown(SocketShutdown.Send);
                    answer = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                }
            }
            catch (Exception e) when (e is SocketException || e is IOException || e is ArgumentException || e is FormatException)
            {
                return NoDeviceError;
            }
            var lines = answer.Split('\n');
            if (lines[0] != "OK")
                return command == "LOGIN" ? WrongLoginError : RefusedError;
            reply = new string[lines.Length - 1];
            Array.Copy(lines, 1, reply, 0, reply.Length);
            return 0;
        }
    }
}
