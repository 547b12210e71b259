/*
 * Wraps a `HanwhaWebClient` so the host can use a Hanwha device through the `ICameraAdapter`
 * contract. `Login` builds the web client, and that contacts the device, so every other device
 * call needs `Login` first. Channels are cached in `_channels`. Recorded video is read from an
 * RTSP backup URL: FFmpeg records it into a temporary mp4, and a single frame of it becomes a JPEG
 * picture. Live playback starts an `FFmpegVideoPlayer` per window and tracks it under the window
 * handle's hash, while player events update flags that are shared by all calls on this adapter.
 * PTZ calls do nothing, and several other calls throw `NotSupportedException`.
 */
using NLog;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Exceptions;
using Dratara.Infrastructure.Cctv.Localization;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Infrastructure.Utils.Media.FFmpeg.Player;
using Dratara.Infrastructure.Utils.Media.FFmpeg.Recorder;
using Dratara.Infrastructure.Utils.Media.FFmpeg.VideoSource;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.IO;
using Dratara.Infrastructure.Utils.Media;
using Dratara.Infrastructure.Utils.Media.FFmpeg.Thumbnail;

namespace Dratara.Infrastructure.Cctv.Hanwha
{
    /// <summary>
    /// Implementation of camera adapter for Hanwha
    /// </summary>
    public class HanwhaCameraAdapter : ICameraAdapter, IDisposable
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Channel cache that `InitChannels` replaces as a whole; it is null until a channel query
        /// runs after `Login`.
        /// </summary>
        private ICameraChannel[] _channels;
        private HanwhaWebClient _webClient;
        private string _userName;
        private string _userPassword;
        /// <summary>
        /// Live players keyed by the hash of the window handle they draw into; the same hash is the
        /// handle `StartPlay` returns and `StopPlay` expects.
        /// </summary>
        private readonly Dictionary<long, IVideoPlayer> _playersByWindowHashes = new Dictionary<long, IVideoPlayer>();
        /// <summary>
        /// Written by the player's `Started` and `Failed` handlers and polled by `StartPlay`;
        /// `StartPlay` resets both flags, so they only describe the latest start attempt.
        /// </summary>
        private bool _playerStarted;
        private bool _playerFailed;
        private string _playerFailedErrorMessage;
        /// <summary>
        /// Set by `PlayingError` and not cleared in this class; while it is true, `StopPlay`
        /// detaches and forgets players without calling `Stop` on them.
        /// </summary>
        private bool _playError;
        /// <summary>
        /// Holds `PlayError` subscribers under the string key that `PlayingError` uses to look them
        /// up.
        /// </summary>
        protected EventHandlerList ListEventDelegates = new EventHandlerList();

        #region ICameraController 

        /// <summary>
        /// The credentials are kept for later URLs. Additional parameters are only deserialized
        /// when the string is non-empty. Constructing the web client sends a device-info request,
        /// so a bad address or bad credentials fail here; the error is logged and rethrown as
        /// `CameraProviderLoginException`, so this method either returns true or throws.
        /// </summary>
        public bool Login(CctvLoginData cctvLoginData, bool forceLogin = false)
        {
            _userName = cctvLoginData.User;
            _userPassword = cctvLoginData.Password;
            CctvDeviceAdditionalParameters additionalParameters = null;
            if (!cctvLoginData.AdditionalParameters.IsNullOrEmpty())
            {
                additionalParameters =
                        CctvDeviceAdditionalParameters.Deserialize(cctvLoginData.AdditionalParameters);
            }

            try
            {
                _webClient = new HanwhaWebClient(_userName, _userPassword, cctvLoginData.Address, additionalParameters);
                return true;
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message);
                throw new CameraProviderLoginException(ExceptionMessages.CameraProviderLoginExceptionMessage.FormatWith(ex.Message));
            }
        }

        /// <summary>
        /// Keeps only the channels the device reports as online, replacing any earlier cache.
        /// </summary>
        private void InitChannels() => _channels = _webClient.GetChannelList().ToArray();

        public void Logout()
        {
        }

        /// <summary>
        /// Queries the device again on every call once logged in; before `Login` it returns the
        /// cache, which starts as null.
        /// </summary>
        public ICameraChannel[] GetChannels()
        {
            if (_webClient != null)
                InitChannels();
            return _channels;
        }

        public ICameraChannel GetChannel(string id)
        {
            // Here the device is queried only when the cache is empty, so this sees whatever the
            // last `GetChannels` or `GetChannel` loaded.
            if (_webClient != null && _channels == null)
                InitChannels();

            // `string.Equals` is an exact ordinal comparison, so an id that differs only in case
            // is treated as unknown.
            if (!_channels.Any(c => c.Id.Equals(id)))
                throw new UndefinedCameraAdapterChannelIdException(ExceptionMessages.UndefinedCctvDeviceChannelIdExceptionMessage.FormatWith(id));

            return _channels.First(c => c.Id.Equals(id));
        }

        #endregion
        #region Video

        public VideoSource GetVideo(string channel, DateTime startDate, DateTime endDate)
        {
            // Both ends are converted to UTC because the web client formats them with a literal Z;
            // it throws `VideoReceivingException` when the device has no recording for the span.
            string url = _webClient.GenerateUrlRtsp(channel, startDate.ToUniversalTime(), endDate.ToUniversalTime());
            var tempFileName = Path.GetTempFileName();
            var tempVideoFilePath = Path.ChangeExtension(tempFileName, "mp4");
            // The fractional part is dropped: a span of 90.8 seconds gives the encoder 90.
            var duration = (int)endDate.Subtract(startDate).TotalSeconds;
            using (var streamEncoder = new FFmpegStreamEncoder(url, tempVideoFilePath, duration, false))
            {
                // Progress reporting is hooked only around the capture call and removed before the
                // encoder is disposed.
                streamEncoder.Progress += PlayerOnProgress;

                streamEncoder.CaptureStreamToVideoFile();
                
                streamEncoder.Progress -= PlayerOnProgress;
            }

            // When the encoder wrote no file, the result is a `VideoSource` with a null byte array
            // rather than an exception, so callers must check it.
            if(File.Exists(tempVideoFilePath))
                return new VideoSource("mp4",tempVideoFilePath);
            return new VideoSource("mp4", (byte[]) null);
        }

        private void PlayerOnProgress(object sender, ProgressEventArgs progressEventArgs)
        {
            // For example, a `Progress` of 30 out of a `ProgressTotal` of 120 gives 25; the
            // localized text is raised through `DownloadProgress` and skipped when nobody
            // subscribed.
            var percent = 100 * progressEventArgs.Progress / progressEventArgs.ProgressTotal;

            DownloadProgress?.Invoke(CommonTextLocalization.ReceivingVideoText.FormatWith(percent));
        }

        public VideoSource GetVideo(string channel, DateTime startDate, int duration)
        {
            // `duration` is in seconds and is turned into an end time for the main overload.
            return GetVideo(channel, startDate, startDate.AddSeconds(duration));
        }

        public Task<VideoSource> GetVideoAsync(string channel, DateTime startDate, DateTime endTime)
        {
            // Runs the blocking overload on the thread pool; its exceptions surface when the task
            // is awaited.
            return Task.Run(() => GetVideo(channel, startDate, endTime));
        }

        public Task<ImageSource> GetPictureAsync(string channel, DateTime dateTime, ImageQuality? imageQuality)
        {
            return Task.Run(() => GetPicture(channel, dateTime, imageQuality));
        }

        public int Playback(string channel, DateTime startDate, DateTime endDate, IntPtr windowHandle)
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        public ImageSource CapturePicture(string channel, ImageQuality? imageQuality)
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        /// <summary>
        /// Asks for a one-second backup window starting at `dateTime` and saves the frame at offset
        /// 0 as a JPEG, which is then read into memory.
        /// </summary>
        public ImageSource GetPicture(string channel, DateTime dateTime, ImageQuality? imageQuality)
        {
            // The paths start empty so the `finally` block can run even when URL generation throws
            // first; `File.Exists` on an empty path returns false, so nothing is deleted then.
            var tmpFilePath = string.Empty;
            var imageFilePath = string.Empty;

            try
            {
                var url = _webClient.GenerateUrlRtsp(channel, dateTime.ToUniversalTime(), dateTime.ToUniversalTime().AddSeconds(1));
                tmpFilePath = Path.GetTempFileName();
                imageFilePath = Path.ChangeExtension(tmpFilePath, "jpeg");
                
                using (var fFmpegVideoThumbnail = new FFmpegVideoThumbnail())
                {
                    fFmpegVideoThumbnail.SaveVideoThumbnail(url,imageFilePath, 0);
                }

                if (File.Exists(imageFilePath))
                {
                    byte[] binData;
                    using (FileStream stream = new FileStream(imageFilePath, FileMode.Open, FileAccess.Read))
                    {
                        binData = GetBinaryDataFromStream(stream);
                    }
                    return new ImageSource("jpeg", binData, dateTime);
                }

                // Null means the thumbnail step wrote no image.
                return null;
            }
            finally
            {
                // Deletion of both the temp file and the JPEG is handed to a `SystemTimer`
                // callback with the argument 500 instead of being done inline; it is scheduled on
                // both the success path and the failure path.
                new SystemTimer(() =>
                {
                    if (File.Exists(tmpFilePath))
                        File.Delete(tmpFilePath);
                    if (File.Exists(imageFilePath))
                        File.Delete(imageFilePath);
                }).In(500, true);
            }
        }

        /// <summary>
        /// A read failure is logged and yields an empty array, so the picture comes back with zero
        /// bytes instead of throwing.
        /// </summary>
        private byte[] GetBinaryDataFromStream(FileStream stream)
        {
            try
            {
                return IOHelper.GetBinaryDataFromStream(stream);
            }
            catch (Exception e)
            {
                _logger.Error("Exception while reading video file stream. Reason: " + e.Message);
                return new byte[0];
            }
        }

        #endregion

        #region VideoPlayer

        /// <summary>
        /// Blocks the calling thread, polling every 100 ms until the new player raises `Started` or
        /// `Failed`. The flags belong to the adapter, so two concurrent `StartPlay` calls on one
        /// adapter share them.
        /// </summary>
        public long StartPlay(string channel, IntPtr windowHandle, bool useMainStream)
        {
            _playerStarted = false;
            _playerFailed = false;

            // The live URL reuses a session key that the web client fetches once and then caches.
            var path = _webClient.GetMediaStreamUri(channel);

            IVideoPlayer player = new FFmpegVideoPlayer(windowHandle);
            player.DisableFindStreamInfo();
            player.Started += PlayerStarted;
            player.Failed += PlayerFailed;
            player.Error += PlayingError;
            player.Play(path);

            while (!_playerStarted && !_playerFailed)
            {
                Thread.Sleep(100);
            }

            // On failure the player's message is only logged; the caller gets a generic exception
            // and no handle, and the player is not tracked.
            if (_playerFailed)
            {
                _logger.Error("Error while try to strart play video. Error details: " + _playerFailedErrorMessage);
                throw new Exception(ExceptionMessages.StartPlayVideoErrorMessage);
            }

            // The key is the window handle's `GetHashCode` widened to long; `Dictionary.Add`
            // throws `ArgumentException` if that window still has a player that was not stopped.
            var hashWindows = windowHandle.GetHashCode();
            _playersByWindowHashes.Add(hashWindows, player);
            return hashWindows;
        }

        private void PlayingError(object sender, SourcePlayErrorEventArgs e)
        {
            _playError = true;
            _logger.Error("Error while playing video - Hanwha, Hanwha Techwin.");
            // The key must be the same string used by the `PlayError` accessors, otherwise no
            // handler is found.
            var handler = ListEventDelegates["PlayErrorEvent"] as PlayErrorEvent;
            handler?.Invoke(ExceptionMessagesLocalization.VideoStreamInterruptErrorMessage, e.WindowHandle);
        }

        private void PlayerStarted(object sender, SourceOpenedEventArgs e)
        {
            _playerStarted = true;
        }

        private void PlayerFailed(object sender, SourceFailedEventArgs e)
        {
            _playerFailed = true;
            _playerFailedErrorMessage = e.ErrorMessage;
        }

        public bool StopPlay(long realPlayHandle)
        {
            IVideoPlayer player;
            // An unknown handle returns false and changes nothing.
            if (!_playersByWindowHashes.TryGetValue(realPlayHandle, out player))
                return false;
            // Handlers are detached before stopping so a stopping player cannot raise events into
            // this adapter.
            player.Started -= PlayerStarted;
            player.Failed -= PlayerFailed;
            player.Error -= PlayingError;
            if(!_playError)
                player.Stop();
            _playersByWindowHashes.Remove(realPlayHandle);
            return true;
        }

        public Uri GetRtspStreamUri(string channel, bool useMainStream)
        {
            throw new NotSupportedException();
        }
        #endregion

         #region Complex functions

        public IDeviceUri[] DiscoveryDevices()
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        #endregion
        #region Support

        /// <summary>
        /// Always returns an empty string, whatever error occurred.
        /// </summary>
        public string GetLastErrorMessage() => string.Empty;

        public bool SupportVideoRecording => false;

        public bool RequiredAsynchronousDownload => false;

        public PictureSupportLevel PictureSupportLevel => PictureSupportLevel.Full;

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

        #endregion

        #region Ptz
        /// <summary>
        /// PTZ is not implemented: commands are ignored and the preset queries return empty lists.
        /// </summary>
        public void PtzCommand(string channel, int commandCode, int speed, string channelObjectId = "")
        {
            return;
        }

        public IList<PtzPreset> GetPtzPresets(string channelId)
        {
            return new List<PtzPreset>();
        }

        public IList<PtzPresetTour> GetPtzPresetTours(string channelId)
        {
            return new List<PtzPresetTour>();
        }
        #endregion

        public UploadFileState GetUploadState(int uploadHandle)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Play error event
        /// </summary>
        public event PlayErrorEvent PlayError
        {
            // Subscriptions are stored under the same key that `PlayingError` reads.
            add { ListEventDelegates.AddHandler("PlayErrorEvent", value); }
            remove { ListEventDelegates.RemoveHandler("PlayErrorEvent", value); }
        }

        /// <summary>
        /// Raised only from `PlayerOnProgress`, that is, while `GetVideo` is capturing.
        /// </summary>
        public event DownloadProgressEvent DownloadProgress;

        public void Dispose()
        {
            // nothing to dispose
        }
    }
}
