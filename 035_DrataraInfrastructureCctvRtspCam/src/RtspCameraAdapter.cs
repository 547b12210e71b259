using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Threading.Tasks;
using NLog;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Exceptions;
using Dratara.Infrastructure.Cctv.Localization;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Media.FFmpeg.Player;
using Dratara.Infrastructure.Utils.Media.FFmpeg.Thumbnail;
using Dratara.Infrastructure.Utils.Media.FFmpeg.VideoSource;

namespace Dratara.Infrastructure.Cctv.RtspCamera
{
    internal class RtspCameraAdapter : ICameraAdapter
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Empty until Login runs CreateRtspUri; CheckFirstFrame and every StartPlay read it.
        /// </summary>
        private string _rtspUri = "";
        private RtspCameraChannel[] _channels;
        /// <summary>
        /// Keyed by the handle StartPlay returns, so one player per window.
        /// </summary>
        private readonly Dictionary<long, IVideoPlayer> _playersByWindowHashes = new Dictionary<long, IVideoPlayer>();
        /// <summary>
        /// Shared by all players and cleared by nothing shown: after any player reports an error,
        /// StopPlay no longer calls Stop on any player.
        /// </summary>
        private bool _playError;

        public event PlayErrorEvent PlayError;
        public event DownloadProgressEvent DownloadProgress;

        /// <summary>
        /// Returns true or throws; forceLogin is not read. Any failure, including the exception
        /// thrown for a failed frame check, is logged and rethrown as CameraProviderLoginException
        /// with its message put into the localized login text.
        /// </summary>
        public bool Login(CctvLoginData cctvLoginData, bool forceLogin = false)
        {
            CreateRtspUri(cctvLoginData);
            try
            {
                var resultCheck = CheckFirstFrame();
                if (resultCheck != "")
                {
                    throw new CameraProviderLoginException(resultCheck);
                }
                // Runs only after the frame check passes, so a failed Login leaves the earlier
                // channels in place, which are null on a new adapter.
                InitChannels();
                return true;
            }
            catch (Exception e)
            {
                _logger.Error(e.Message);
                throw new CameraProviderLoginException(string.Format(ExceptionMessages.CameraProviderLoginExceptionMessage, e.Message));;
            }
        }

        private void InitChannels()
        {
            _channels = new RtspCameraChannel[1];
            _channels[0] = new RtspCameraChannel("1", "RTSP Camera", null);
        }

        /// <summary>
        /// Returns an empty string on success, otherwise the message to report. The thumbnail
        /// component's own error message takes precedence; a null or zero-size frame counts as a
        /// camera that does not respond.
        /// </summary>
        private string CheckFirstFrame()
        {
            Bitmap firstFrameBitmap;
            string lastMessage;
            using (var thumbnailComponent = new FFmpegVideoThumbnail())
            {
                firstFrameBitmap = thumbnailComponent.GetFirstFrameBitmap(_rtspUri);
                lastMessage = thumbnailComponent.LastErrorMessage;
            }

            if (!lastMessage.IsNullOrEmpty())
            {
                return lastMessage;
            }

            if (firstFrameBitmap == null || firstFrameBitmap.Size.IsEmpty)
            {
                return ExceptionMessages.PictureCapturingDeviceNotRespondExceptionMessage;
            }

            return "";
        }

        private void CreateRtspUri(CctvLoginData cctvLoginData)
        {
            _rtspUri = "rtsp://";
            if (!cctvLoginData.User.IsNullOrEmpty()) _rtspUri += cctvLoginData.User;
            if (!cctvLoginData.Password.IsNullOrEmpty())
            {
                if (!cctvLoginData.User.IsNullOrEmpty())
                {
                    _rtspUri += ":";
                }

                _rtspUri += cctvLoginData.Password;
            }

            // The non-short-circuit | evaluates both checks but gives the same result as ||; the @
            // is added only when some credential was written.
            if (!cctvLoginData.User.IsNullOrEmpty() | !cctvLoginData.Password.IsNullOrEmpty())
            {
                _rtspUri += "@";
            }

            _rtspUri += cctvLoginData.Address;

            // 554 is the standard RTSP port, so it is left out.
            if (cctvLoginData.Port != 554)
            {
                _rtspUri += string.Format(":{0}", cctvLoginData.Port);
            }

            // Appended as given with no separator, so a path needs its own leading slash.
            if (!cctvLoginData.AdditionalParameters.IsNullOrEmpty()) _rtspUri += cctvLoginData.AdditionalParameters;
        }

        public void Logout()
        {
            
        }
        

        public ICameraChannel[] GetChannels()
        {
            return _channels;
        }

        public ICameraChannel GetChannel(string channelId)
        {
            // Before a successful Login _channels is null, so FirstOrDefault throws
            // ArgumentNullException rather than the channel exception below.
            var channel = _channels.FirstOrDefault(c => c.Id.Equals(channelId));
            if (channel == null)
            {
                throw new UndefinedCameraAdapterChannelIdException(string.Format(ExceptionMessages.UndefinedCctvDeviceChannelIdExceptionMessage, channelId));
            }

            return channel;
        }

        /// <summary>
        /// Only live viewing is offered; archive video, pictures and playback throw
        /// NotSupportedException.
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
            throw new NotImplementedException();
        }

        public ImageSource CapturePicture(string channel, ImageQuality? imageQuality = null)
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        public ImageSource GetPicture(string channel, DateTime dateTime, ImageQuality? imageQuality = null)
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        public Task<ImageSource> GetPictureAsync(string channel, DateTime dateTime, ImageQuality? imageQuality = null)
        {
            throw new NotImplementedException();
        }

        public int Playback(string channel, DateTime startDate, DateTime endDate, IntPtr windowHandle)
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        /// <summary>
        /// channel and useMainStream are ignored, so every window plays the one stream at _rtspUri.
        /// The returned handle is the IntPtr hash widened to long, and Dictionary.Add throws
        /// ArgumentException if the same window is started again before StopPlay.
        /// </summary>
        public long StartPlay(string channel, IntPtr windowHandle, bool useMainStream)
        {
            IVideoPlayer player = new FFmpegVideoPlayer(windowHandle);
            player.Play(_rtspUri);
            player.Error += PlayingError;
            var realPlayHandle = windowHandle.GetHashCode();
            _playersByWindowHashes.Add(realPlayHandle, player);

            return realPlayHandle;
        }

        /// <summary>
        /// Passes on the window handle carried by the event args, not the value StartPlay returned.
        /// </summary>
        private void PlayingError(object sender, SourcePlayErrorEventArgs e)
        {
            _playError = true;
            _logger.Error("Error while playing video.");

            PlayError?.Invoke(ExceptionMessagesLocalization.VideoStreamInterruptErrorMessage, e.WindowHandle);
        }

        /// <summary>
        /// Returns false for an unknown handle. The handler is removed before Stop, so errors
        /// raised while stopping do not reach PlayError.
        /// </summary>
        public bool StopPlay(long realPlayHandle)
        {
            if (!_playersByWindowHashes.TryGetValue(realPlayHandle, out var player))
            {
                return false;
            }
            
            player.Error -= PlayingError;

            if (!_playError)
            {
                player.Stop();
            }
            _playersByWindowHashes.Remove(realPlayHandle);
            return true;
        }

        public Uri GetRtspStreamUri(string channel, bool useMainStream)
        {
            throw new NotSupportedException();
        }

        public IDeviceUri[] DiscoveryDevices()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Always empty; failures surface as exceptions and the PlayError event.
        /// </summary>
        public string GetLastErrorMessage()
        {
            return string.Empty;
        }

        public bool SupportVideoRecording => false;

        /// <summary>
        /// Has no setter and is never assigned, so it reads false.
        /// </summary>
        public bool RequiredAsynchronousDownload { get; }
        public PictureSupportLevel PictureSupportLevel => PictureSupportLevel.None;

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

        public void PtzCommand(string channel, int commandCode, int speed, string channelObjectId = "")
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Without PTZ, presets and tours come back as new empty lists instead of an exception.
        /// </summary>
        public IList<PtzPreset> GetPtzPresets(string channelId)
        {
            return new List<PtzPreset>();
        }

        public IList<PtzPresetTour> GetPtzPresetTours(string channelId)
        {
            return new List<PtzPresetTour>();
        }

        public UploadFileState GetUploadState(int uploadHandle)
        {
            throw new NotSupportedException();
        }

        public void Dispose()
        {
            
        }
    }
}
