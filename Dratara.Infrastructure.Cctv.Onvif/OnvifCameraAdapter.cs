/*
 * Connects to an ONVIF device and reads its media profiles into channels. It then serves
 * snapshots, RTSP addresses and live ffmpeg playback for those channels. Login must come first: it
 * fills _soapClient, _mediaService, _loginData and _channels, which every channel-based method
 * reads. Logout clears the client, media address and channels and stops all players. Each channel
 * call goes through GetChannel to turn the id into a profile token before asking the media
 * service. Players are kept per window-handle hash so StopPlay and Logout can find them. Device
 * discovery works without a login.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Exceptions;
using Dratara.Infrastructure.Cctv.Localization;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Media.FFmpeg.Player;
using Dratara.Infrastructure.Utils.Media.FFmpeg.VideoSource;

namespace Dratara.Infrastructure.Cctv.Onvif
{
    /// <summary>
    /// Camera adapter for ONVIF devices: the device and media services over SOAP, pictures from the snapshot address,
    /// live video from the RTSP stream through ffmpeg, devices found by WS-Discovery. Channel ids are the device's
    /// video sources, numbered from 1.
    /// </summary>
    public class OnvifCameraAdapter : ICameraAdapter
    {
        /// <summary>
        /// The probe is multicast to this group and port, and answers are read on the same socket
        /// that sent it.
        /// </summary>
        private const string DiscoveryAddress = "239.255.255.250";
        private const int DiscoveryPort = 3702;
        /// <summary>
        /// The total time spent collecting answers, measured from the moment the probe is sent.
        /// </summary>
        private static readonly TimeSpan DiscoveryTime = TimeSpan.FromSeconds(3);
        /// <summary>
        /// The key is the handle StartPlay returns, which is the window handle's hash, so there is
        /// at most one player per window.
        /// </summary>
        private readonly Dictionary<long, IVideoPlayer> _playersByWindowHashes = new Dictionary<long, IVideoPlayer>();
        private OnvifSoapClient _soapClient;
        private string _mediaService;
        /// <summary>
        /// Kept so GetRtspStreamUri can put the user and password into the stream address.
        /// </summary>
        private CctvLoginData _loginData;
        /// <summary>
        /// Empty before Login, so GetChannels returns an empty array and GetChannel throws rather
        /// than failing on null.
        /// </summary>
        private OnvifCameraChannel[] _channels = new OnvifCameraChannel[0];
        /// <summary>
        /// Set only when Login or CapturePicture catches an error. A later successful call does not
        /// reset it.
        /// </summary>
        private string _lastError = string.Empty;

        public event PlayErrorEvent PlayError;

        public event DownloadProgressEvent DownloadProgress;

        public bool Login(CctvLoginData cctvLoginData, bool forceLogin = false)
        {
            // A non-null media address marks a working session. Calling again without forceLogin
            // reuses it and does not contact the device.
            if (_mediaService != null && !forceLogin)
            {
                return true;
            }

            // The old session is cleared first, so a failed login leaves the adapter logged out
            // rather than still on the previous device.
            Logout();
            var soapClient = new OnvifSoapClient(cctvLoginData.User, cctvLoginData.Password);
            try
            {
                // The device service is expected at the fixed path /onvif/device_service over
                // plain HTTP on the given address and port.
                var deviceService = $"http://{cctvLoginData.Address}:{cctvLoginData.Port}/onvif/device_service";
                var capabilities = soapClient.Call(deviceService, new XElement(OnvifSoapClient.Device + "GetCapabilities", new XElement(OnvifSoapClient.Device + "Category", "All")));
                // First() throws InvalidOperationException when the answer has no Media XAddr, and
                // the catch below turns that into a login failure.
                var mediaService = capabilities.Descendants(OnvifSoapClient.Schema + "Media").Elements(OnvifSoapClient.Schema + "XAddr").First().Value;
                // Profiles are grouped by video source token, and GroupBy keeps the order of first
                // appearance. Example: P1 and P2 on source S1 and P3 on S2 give channel "1" with
                // tokens [P1, P2] and channel "2" with [P3]. A profile without a source
                // configuration forms a group keyed by its own token.
                var profiles = soapClient.Call(mediaService, new XElement(OnvifSoapClient.Media + "GetProfiles")).Elements(OnvifSoapClient.Media + "Profiles");
                // A video source's profiles make one channel: the first profile is its main stream.
                _channels = profiles
                    .GroupBy(profile => profile.Element(OnvifSoapClient.Schema + "VideoSourceConfiguration")?.Element(OnvifSoapClient.Schema + "SourceToken")?.Value ?? profile.Attribute("token").Value)
                    .Select((source, index) => new OnvifCameraChannel((index + 1).ToString(CultureInfo.InvariantCulture), CommonTextLocalization.CameraText + " " + (index + 1),
                        source.Select(profile => profile.Attribute("token").Value).ToArray(), false))
                    .ToArray();
                // The fields are assigned only after every call has succeeded, so an exception
                // leaves the state that Logout cleared.
                _soapClient = soapClient;
                _mediaService = mediaService;
                _loginData = cctvLoginData;
                return true;
            }
            catch (Exception ex) when (ex is WebException || ex is InvalidOperationException || ex is System.Xml.XmlException)
            {
                // Only these three exception types become a CameraProviderLoginException. Any
                // other exception reaches the caller unchanged.
                _lastError = ex.Message;
                throw new CameraProviderLoginException(ExceptionMessages.CameraProviderLoginExceptionMessage.FormatWith(ex.Message));
            }
        }

        public void Logout()
        {
            // The keys are copied first because StopPlay removes entries, and changing the
            // dictionary while enumerating Keys would throw.
            foreach (var handle in _playersByWindowHashes.Keys.ToArray())
            {
                StopPlay(handle);
            }
            _mediaService = null;
            _soapClient = null;
            _channels = new OnvifCameraChannel[0];
        }

        public ICameraChannel[] GetChannels()
        {
            return _channels;
        }

        public ICameraChannel GetChannel(string channel)
        {
            // Ids match as exact strings, so "1" finds the first channel but "01" does not.
            var cameraChannel = _channels.FirstOrDefault(c => c.Id == channel);
            if (cameraChannel == null)
            {
                // This is also the outcome for every channel call made before Login, since
                // _channels is empty then.
                throw new UndefinedCameraAdapterChannelIdException(ExceptionMessages.UndefinedCctvDeviceChannelIdExceptionMessage.FormatWith(channel));
            }
            return cameraChannel;
        }

        /// <summary>
        /// Recorded video is not available through this adapter, which matches
        /// SupportVideoRecording being false.
        /// </summary>
        public VideoSource GetVideo(string channel, DateTime startDate, DateTime endDate)
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        public VideoSource GetVideo(string channel, DateTime startDate, int duration)
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        public Task<VideoSource> GetVideoAsync(string channel, DateTime startDate, DateTime endTime)
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        /// <summary>
        /// The picture at the snapshot address of the channel's main stream, or of its sub stream for low quality.
        /// </summary>
        public ImageSource CapturePicture(string channel, ImageQuality? imageQuality)
        {
            // Only ImageQuality.Low picks the sub stream, and null or any other quality picks the
            // main one. A channel with a single profile returns that profile in every case.
            var profileToken = ((OnvifCameraChannel)GetChannel(channel)).ProfileToken(imageQuality != ImageQuality.Low);
            try
            {
                // The device only gives an address here. The picture itself is fetched by a plain
                // HTTP request through Download with the same credentials.
                var snapshot = _soapClient.Call(_mediaService, new XElement(OnvifSoapClient.Media + "GetSnapshotUri", new XElement(OnvifSoapClient.Media + "ProfileToken", profileToken)));
                // The time stamp is this machine's local time at the fetch, not a time reported by
                // the device.
                return new ImageSource("jpeg", _soapClient.Download(snapshot.Descendants(OnvifSoapClient.Schema + "Uri").First().Value), DateTime.Now);
            }
            catch (Exception ex) when (ex is WebException || ex is InvalidOperationException)
            {
                // An XmlException from an unreadable answer is not in this filter and reaches the
                // caller as it is.
                _lastError = ex.Message;
                throw new PictureCapturingException(ExceptionMessages.PictureCapturingExceptionMessage.FormatWith(ex.Message));
            }
        }

        public ImageSource GetPicture(string channel, DateTime dateTime, ImageQuality? imageQuality)
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        public Task<ImageSource> GetPictureAsync(string channel, DateTime dateTime, ImageQuality? imageQuality)
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        public int Playback(string channel, DateTime startDate, DateTime endDate, IntPtr windowHandle)
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        /// <summary>
        /// Plays the channel's RTSP stream in the window; the handle is the window handle's hash.
        /// </summary>
        public long StartPlay(string channel, IntPtr windowHandle, bool useMainStream)
        {
            // The same window always gets the same handle, so a second StartPlay on it stops the
            // first player. Without that StopPlay call, the Add below would throw on the duplicate
            // key.
            var realPlayHandle = windowHandle.GetHashCode();
            StopPlay(realPlayHandle);
            var player = new FFmpegVideoPlayer(windowHandle);
            // The handler is attached before Play, so errors raised from the start of playback are
            // passed on.
            player.Error += PlayingError;
            player.Play(GetRtspStreamUri(channel, useMainStream).ToString());
            // The player is stored only after the address was obtained and Play returned. If
            // either throws, nothing is added to the dictionary.
            _playersByWindowHashes.Add(realPlayHandle, player);
            return realPlayHandle;
        }

        private void PlayingError(object sender, SourcePlayErrorEventArgs e)
        {
            // Every player error is reported with the same stream-interrupted message. Only the
            // window handle is taken from the event.
            PlayError?.Invoke(ExceptionMessagesLocalization.VideoStreamInterruptErrorMessage, e.WindowHandle);
        }

        public bool StopPlay(long realPlayHandle)
        {
            // An unknown handle, or one already stopped, returns false and changes nothing.
            if (!_playersByWindowHashes.TryGetValue(realPlayHandle, out var player))
            {
                return false;
            }
            // The handler is removed before Stop, so an Error the player raises while stopping no
            // longer reaches PlayError.
            player.Error -= PlayingError;
            player.Stop();
            _playersByWindowHashes.Remove(realPlayHandle);
            return true;
        }

        /// <summary>
        /// The RTSP address the device gives for the channel's stream, with the user and password in it.
        /// </summary>
        public Uri GetRtspStreamUri(string channel, bool useMainStream)
        {
            var profileToken = ((OnvifCameraChannel)GetChannel(channel)).ProfileToken(useMainStream);
            // The request asks for RTP unicast carried over RTSP, for the profile chosen by the
            // main or sub stream flag.
            var answer = _soapClient.Call(_mediaService, new XElement(OnvifSoapClient.Media + "GetStreamUri",
                new XElement(OnvifSoapClient.Media + "StreamSetup",
                    new XElement(OnvifSoapClient.Schema + "Stream", "RTP-Unicast"),
                    new XElement(OnvifSoapClient.Schema + "Transport", new XElement(OnvifSoapClient.Schema + "Protocol", "RTSP"))),
                new XElement(OnvifSoapClient.Media + "ProfileToken", profileToken)));
            var uri = new UriBuilder(answer.Descendants(OnvifSoapClient.Schema + "Uri").First().Value);
            // Without a user, the address is returned exactly as the device gave it.
            if (!_loginData.User.IsNullOrEmpty())
            {
                // The values are escaped so characters such as '@' or ':' cannot break the
                // authority part. For example, the password "p@ss" is written as "p%40ss". A null
                // password becomes empty.
                uri.UserName = Uri.EscapeDataString(_loginData.User);
                uri.Password = Uri.EscapeDataString(_loginData.Password ?? string.Empty);
            }
            return uri.Uri;
        }

        /// <summary>
        /// Asks the local network for ONVIF devices (a WS-Discovery probe) and gives the device services that answer
        /// within three seconds.
        /// </summary>
        public IDeviceUri[] DiscoveryDevices()
        {
            // The probe asks only for NetworkVideoTransmitter devices and carries a fresh
            // MessageID on each call.
            var probe = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                "<s:Envelope xmlns:s=\"http://www.w3.org/2003/05/soap-envelope\" xmlns:a=\"http://schemas.xmlsoap.org/ws/2004/08/addressing\">" +
                "<s:Header><a:Action>http://schemas.xmlsoap.org/ws/2005/04/discovery/Probe</a:Action>" +
                "<a:MessageID>urn:uuid:" + Guid.NewGuid() + "</a:MessageID><a:To>urn:schemas-xmlsoap-org:ws:2005:04:discovery</a:To></s:Header>" +
                "<s:Body><Probe xmlns=\"http://schemas.xmlsoap.org/ws/2005/04/discovery\"><Types xmlns:dn=\"http://www.onvif.org/ver10/network/wsdl\">dn:NetworkVideoTransmitter</Types></Probe></s:Body></s:Envelope>";
            var devices = new List<IDeviceUri>();
            // Port 0 lets the system pick a free local port, and answers sent back to that port
            // are read below.
            using (var udpClient = new UdpClient(0))
            {
                var bytes = Encoding.UTF8.GetBytes(probe);
                udpClient.Send(bytes, bytes.Length, new IPEndPoint(IPAddress.Parse(DiscoveryAddress), DiscoveryPort));
                // The deadline is fixed once. Each receive then waits only for the time still
                // left.
                var end = DateTime.Now + DiscoveryTime;
                while (DateTime.Now < end)
                {
                    // Math.Max keeps the timeout at 1 ms or more, because a ReceiveTimeout of 0
                    // would wait forever. For example, 0.4 ms left casts to 0 and becomes 1.
                    udpClient.Client.ReceiveTimeout = Math.Max(1, (int)(end - DateTime.Now).TotalMilliseconds);
                    try
                    {
                        var sender = new IPEndPoint(IPAddress.Any, 0);
                        var answer = XDocument.Parse(Encoding.UTF8.GetString(udpClient.Receive(ref sender)));
                        // Elements are matched by local name, so any namespace prefix works. One
                        // XAddrs value may hold several addresses separated by spaces.
                        var addresses = answer.Descendants().Where(e => e.Name.LocalName == "XAddrs").SelectMany(e => e.Value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                        // Entries that are not well-formed absolute URIs are skipped.
                        foreach (var address in addresses.Where(a => Uri.IsWellFormedUriString(a, UriKind.Absolute)).Select(a => new Uri(a)))
                        {
                            // A device that answers twice, or lists several paths on one host and
                            // port, is added only once.
                            if (!devices.Any(d => d.Host == address.Host && d.Port == address.Port))
                            {
                                devices.Add(new OnvifDeviceUri(address.Host, address.Port));
                            }
                        }
                    }
                    catch (SocketException)
                    {
                        // A timeout or any other socket error ends the listening, and the devices
                        // found so far are still returned.
                        break; // no more answers
                    }
                    catch (System.Xml.XmlException)
                    {
                        // not an answer to the probe
                    }
                }
            }
            // The array is empty when no device answered in time.
            return devices.ToArray();
        }

        public string GetLastErrorMessage()
        {
            return _lastError;
        }

        public bool SupportVideoRecording => false;

        public bool RequiredAsynchronousDownload => false;

        /// <summary>
        /// Only live snapshots are supported, because GetPicture for a past time throws.
        /// </summary>
        public PictureSupportLevel PictureSupportLevel => PictureSupportLevel.Limited;

        /// <summary>
        /// No named ability is reported for ONVIF devices.
        /// </summary>
        public bool CheckAbility(string abilityName)
        {
            return false;
        }

        /// <summary>
        /// Uploads are unsupported, and this exception is thrown without a localized message.
        /// </summary>
        public int StartUploadFile(string filePath, int fileType)
        {
            throw new NotSupportedException();
        }

        public void EndUpload(int uploadHandle)
        {
            throw new NotSupportedException();
        }

        public UploadFileState GetUploadState(int uploadHandle)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Channels are created with PtzSupport false, so PTZ commands are rejected here.
        /// </summary>
        public void PtzCommand(string channel, int commandCode, int speed, string channelObjectId = "")
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        /// <summary>
        /// Empty lists are returned instead of throwing, so callers can list presets and tours
        /// without a special case.
        /// </summary>
        public IList<PtzPreset> GetPtzPresets(string channelId)
        {
            return new List<PtzPreset>();
        }

        public IList<PtzPresetTour> GetPtzPresetTours(string channelId)
        {
            return new List<PtzPresetTour>();
        }

        /// <summary>
        /// Disposing logs out, which stops every player this adapter still holds.
        /// </summary>
        public void Dispose()
        {
            Logout();
        }
    }
}
