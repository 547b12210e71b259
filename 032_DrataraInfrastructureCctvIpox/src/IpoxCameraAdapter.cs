/*
 * Reads an Ipox camera over its HTTP API, where every command is a bodyless POST to the base
 * address plus the command name. Login stores the address and credentials, asks for the device
 * info and keeps the parsed details and a one-channel list. Post sends each command and answers
 * the first 401 with a Basic or Digest header. CapturePicture then fetches snapshots through the
 * same Post. Login must run before the channel and picture calls, since the channel list is empty
 * and the base address null until it succeeds. Video, playback, upload and PTZ calls throw
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Exceptions;
using Dratara.Infrastructure.Cctv.Localization;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Infrastructure.Cctv.Ipox
{
    /// <summary>
    /// Camera adapter for Ipox cameras, over the camera's HTTP API (XML of namespace
    /// http://www.ipc.com/ver10, HTTP basic or digest authentication). A camera has one channel, "1".
    /// </summary>
    public class IpoxCameraAdapter : ICameraAdapter
    {
        private string _baseAddress;
        private string _user;
        private string _password;
        /// <summary>
        /// Holds the message of the last web or XML error caught by Login or CapturePicture; stays
        /// empty until one occurs.
        /// </summary>
        private string _lastErrorMessage = string.Empty;
        /// <summary>
        /// Empty until a login succeeds, so GetChannels returns no channels and GetChannel throws
        /// before then.
        /// </summary>
        private ICameraChannel[] _channels = new ICameraChannel[0];

        public event PlayErrorEvent PlayError;

        public event DownloadProgressEvent DownloadProgress;

        /// <summary>
        /// Gets the details the camera reported at login.
        /// </summary>
        public IpoxCameraDeviceDetail DeviceDetail { get; private set; }

        public bool Login(CctvLoginData cctvLoginData, bool forceLogin = false)
        {
            _baseAddress = $"http://{cctvLoginData.Address}:{cctvLoginData.Port}/";
            _user = cctvLoginData.User;
            _password = cctvLoginData.Password;
            try
            {
                var deviceInfo = XDocument.Parse(Encoding.UTF8.GetString(Post("GetDeviceInfo")));
                // Matches on local name only, so the camera's XML namespace is ignored; the first
                // match anywhere in the document wins, and a missing element gives null.
                string Value(string name) => deviceInfo.Descendants().FirstOrDefault(e => e.Name.LocalName == name)?.Value;
                DeviceDetail = new IpoxCameraDeviceDetail(Value("deviceName"), Value("model"), Value("deviceDescription"));
            }
            catch (Exception e) when (e is WebException || e is System.Xml.XmlException)
            {
                _lastErrorMessage = e.Message;
                throw new CameraProviderLoginException(ExceptionMessages.CameraProviderLoginExceptionMessage.FormatWith(e.Message));
            }
            // The single channel is named after the reported device name; each successful login
            // replaces the list.
            _channels = new ICameraChannel[] { new IpoxCameraChannel("1", DeviceDetail.DeviceName) };
            // Failures throw rather than return false.
            return true;
        }

        /// <summary>
        /// Sends a command of the HTTP API and returns the answer's body.
        /// </summary>
        private byte[] Post(string command)
        {
            // The first attempt goes without credentials; the retry carries the header built from
            // the server's challenge.
            var uri = new Uri(_baseAddress + command);
            string authorization = null;
            for (var attempt = 0; ; attempt++)
            {
                var request = WebRequest.CreateHttp(uri);
                request.Method = "POST";
                // The command travels in the path, so the request has an empty body.
                request.ContentLength = 0;
                if (authorization != null)
                {
                    request.Headers.Add(HttpRequestHeader.Authorization, authorization);
                }
                try
                {
                    using (var response = (HttpWebResponse)request.GetResponse())
                    using (var body = new MemoryStream())
                    {
                        // The body is copied into memory so the response can be disposed before
                        // the bytes are returned.
                        response.GetResponseStream().CopyTo(body);
                        return body.ToArray();
                    }
                }
                catch (WebException e) when (attempt == 0 && (e.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.Unauthorized)
                {
                    // A missing challenge header becomes empty text and falls through to Basic.
                    var challenge = e.Response.Headers["WWW-Authenticate"] ?? "";
                    // For Basic, user "a" and password "b" give "a:b", sent as "Basic YTpi".
                    authorization = challenge.StartsWith("Digest", StringComparison.OrdinalIgnoreCase)
                        ? new DigestAuthFixer(uri.GetLeftPart(UriPartial.Authority), _user, _password).GetDigestHeader(uri.PathAndQuery, challenge, "POST")
                        : "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_user + ":" + _password));
                    // Closing the 401 response releases its connection before the retry.
                    e.Response.Close();
                }
            }
        }

        /// <summary>
        /// No session is held; credentials are sent with each request.
        /// </summary>
        public void Logout()
        {
        }

        public ICameraChannel[] GetChannels()
        {
            return _channels;
        }

        public ICameraChannel GetChannel(string channel)
        {
            // The channel id must match exactly, case included.
            var cameraChannel = _channels.FirstOrDefault(c => c.Id == channel);
            if (cameraChannel == null)
            {
                throw new UndefinedCameraAdapterChannelIdException(ExceptionMessages.UndefinedCctvDeviceChannelIdExceptionMessage.FormatWith(channel));
            }
            return cameraChannel;
        }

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

        public ImageSource CapturePicture(string channel, ImageQuality? imageQuality)
        {
            // Called only for its exception on an unknown channel id; the snapshot command itself
            // names no channel.
            GetChannel(channel);
            try
            {
                // The image is stamped with the local time it arrived, not a time from the camera.
                return new ImageSource("jpeg", Post("GetSnapshot"), DateTime.Now);
            }
            catch (WebException e)
            {
                _lastErrorMessage = e.Message;
                throw new PictureCapturingException(ExceptionMessages.PictureCapturingExceptionMessage.FormatWith(e.Message));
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

        public long StartPlay(string channel, IntPtr windowHandle, bool useMainStream)
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        /// <summary>
        /// Nothing can be started, so there is nothing to stop.
        /// </summary>
        public bool StopPlay(long realPlayHandle)
        {
            return false;
        }

        public Uri GetRtspStreamUri(string channel, bool useMainStream)
        {
            throw new NotSupportedException();
        }

        public IDeviceUri[] DiscoveryDevices()
        {
            throw new NotSupportedException();
        }

        public string GetLastErrorMessage()
        {
            return _lastErrorMessage;
        }

        public bool SupportVideoRecording => false;

        public bool RequiredAsynchronousDownload => false;

        /// <summary>
        /// Pictures come only as live snapshots, never from a recording.
        /// </summary>
        public PictureSupportLevel PictureSupportLevel => PictureSupportLevel.Limited;

        public bool CheckAbility(string abilityName)
        {
            return false;
        }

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

        public void PtzCommand(string channel, int commandCode, int speed, string channelObjectId = "")
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        public IList<PtzPreset> GetPtzPresets(string channelId)
        {
            // A new empty list on each call, so callers get no presets instead of an exception.
            return new List<PtzPreset>();
        }

        public IList<PtzPresetTour> GetPtzPresetTours(string channelId)
        {
            return new List<PtzPresetTour>();
        }

        public void Dispose()
        {
        }
    }
}
