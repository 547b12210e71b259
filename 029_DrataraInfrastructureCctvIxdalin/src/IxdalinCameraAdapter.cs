/*
 * Connects to an Ixdalin VMS SDK server on behalf of the ICameraAdapter contract, using one
 * instance shared by the whole process. Login switches to the UI thread of the first open form and
 * loads the SDK once, from a folder named in the login data. It then starts a session and builds
 * the channel list from the SDK's cameras, and a counter lets several callers share that session.
 * Archive video and still frames are exported asynchronously to an MP4 file under the temp folder:
 * the code polls until flags set by the exporter's completion event report the end, reads the file
 * into memory, and a delayed timer removes the temp output. Live playback keeps one player per
 * window handle, and PTZ commands turn numeric codes into SDK pan, tilt, zoom, focus and iris
 * calls.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Ixdalin.Vms.CameoSdk;
using NLog;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Exceptions;
using Dratara.Infrastructure.Cctv.Localization;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Infrastructure.Utils.Media.FFmpeg.Thumbnail;

namespace Dratara.Infrastructure.Cctv.Ixdalin
{
    public sealed partial class IxdalinCameraAdapter : ICameraAdapter, IDisposable
        {
        #region Private Fields

        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Created eagerly as the only instance, since the constructor is private, so every caller
        /// shares the SDK, session counter, channel list and player map held in the fields below.
        /// </summary>
        private static readonly IxdalinCameraAdapter _instance = new();
        private CameoSdkParameters _parameters;
        /// <summary>
        /// Set once InitSdk has created _sdk and never cleared in this class, so the SDK object is
        /// made at most once per process, and later logins and forced logins reuse it.
        /// </summary>
        private bool _isSdkInitialized;
        private ICameoSdk _sdk;
        private bool _isLoggedOn;
        /// <summary>
        /// Counts Login calls not yet matched by Logout. For example, two logins followed by one
        /// logout leave 1, and _isLoggedOn stays true until the count reaches zero.
        /// </summary>
        private int _loginCounter;
        /// <summary>
        /// Stays false until InitChannels runs. A forced login resets it so that the next Login
        /// rebuilds the channel list from the new session.
        /// </summary>
        private bool _camerasInitialized;
        /// <summary>
        /// _channels holds the adapter-facing channels and _cameras the SDK devices they were built
        /// from. PtzCommand and GetPtzPresets look devices up in _cameras by the same id string
        /// used as the channel id.
        /// </summary>
        private List<ICameraChannel> _channels;
        private IEnumerable<ICamera> _cameras;

        /// <summary>
        /// Completion flags for the export in progress: the export-complete handler sets them, and
        /// WaitForDownload and DownloadVideoAsync read them. Each download resets both, so they
        /// describe only the most recent export.
        /// </summary>
        private bool _downloadEnd;
        private bool _downloadFailed;

        /// <summary>
        /// Exporter of the latest download; its handlers are detached again when that export
        /// completes.
        /// </summary>
        private IExporter _exporter;
        /// <summary>
        /// Live players keyed by the window handle they render into, so each window has at most one
        /// player.
        /// </summary>
        private readonly ConcurrentDictionary<IntPtr, ICameraPlayer> _players = new();

        /// <summary>
        /// True between a successful SDK Startup and a forced-login Shutdown. Logout leaves it set,
        /// so after every caller has logged out, the next Login reuses the running session without
        /// calling Startup.
        /// </summary>
        private bool _sdkStarted;

        #endregion Private Fields

        #region Constructors

        private IxdalinCameraAdapter()
        {
        }

        #endregion Constructors

        #region Public Properties

        public static IxdalinCameraAdapter Instance => _instance;

        #endregion Public Properties

        #region Private Methods

        /// <summary>
        /// Creates the SDK entry object from a fresh GUID string, the checked bin folder and the
        /// first open form. Login calls it only while _isSdkInitialized is false.
        /// </summary>
        private void InitSdk(string sdkBinPath)
        {
            _parameters = new(Guid.NewGuid().ToString(), sdkBinPath, true, System.Windows.Forms.Application.OpenForms[0]);
            _sdk = EntryPoint.GetSdk(_parameters);
            _isSdkInitialized = true;
        }

        /// <summary>
        /// Throws CameraProviderLoginException unless a folder is given and it contains
        /// Ixdalin.Vms.CameoSdk.Core.dll. A null path from GetSdkBinPath also ends here as that
        /// exception.
        /// </summary>
        private void CheckSdkBinPath(string sdkBinPath)
        {
            if (sdkBinPath.IsNullOrEmpty() || !File.Exists(sdkBinPath + "\\" + "Ixdalin.Vms.CameoSdk.Core.dll"))
            {
                throw new CameraProviderLoginException(ExceptionMessagesLocalization.CameraProviderInitializationExceptionMessage
                    .FormatWith(ExceptionMessagesLocalization.CannotFindSdkFilesExceptionMesage));
            }
        }

        /// <summary>
        /// Reads the SDK folder from the Path of the deserialized additional login parameters, and
        /// returns null when the parameters are absent or the path is empty.
        /// </summary>
        private string GetSdkBinPath(CctvLoginData cctvLoginData)
        {
            CctvDeviceAdditionalParameters cctvDeviceAdditionalParameters =
                CctvDeviceAdditionalParameters.Deserialize(cctvLoginData.AdditionalParameters);
            if (cctvDeviceAdditionalParameters != null && !cctvDeviceAdditionalParameters.Path.IsNullOrEmpty())
            {
                return cctvDeviceAdditionalParameters.Path;
            }

            return null;
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        ///Login to Ixdalin DVR
        /// </summary>
        public bool Login(CctvLoginData cctvLoginData, bool forceLogin = false)
        {
            // All setup runs inside Invoke on the first open form, so it executes on that form's
            // UI thread, and exceptions thrown inside surface from Invoke to the caller. At least
            // one form must be open.
            System.Windows.Forms.Application.OpenForms[0].Invoke(new Action(() =>
            {
                string binPath = GetSdkBinPath(cctvLoginData);

                CheckSdkBinPath(binPath);

                if (!_isSdkInitialized)
                {
                    InitSdk(binPath);
                }
                // A forced login tears down the running session (also one whose logins have all
                // logged out), stops every open player and resets the login count to zero before
                // starting again with the data given, so earlier callers lose their session.
                if (forceLogin && _sdkStarted)
                {
                    StopAllPlayers();
                    _sdk.Shutdown();
                    _sdkStarted = false;
                    _camerasInitialized = false;
                    _loginCounter = 0;
                    _isLoggedOn = false;
                }
                // Startup runs only when no session is running. While a session is running, a
                // further Login just increments the counter, and its credentials are not sent to
                // the server.
                if (!_isLoggedOn && !_sdkStarted)
                {
                    StartupResult result = _sdk.Startup(cctvLoginData.Address, cctvLoginData.User, cctvLoginData.Password, StartupMode.TryUpdateConfiguration);

                    if (result != StartupResult.Ok)
                    {
                        // A non-Ok result aborts before _sdkStarted, the channel list or the
                        // counter change; GetStartupErrorMessage turns the result into text.
                        throw new CameraProviderLoginException(ExceptionMessages.CameraProviderLoginExceptionMessage.FormatWith(GetStartupErrorMessage(result)));
                    }
                    _sdkStarted = true;
                }
                // Within a session the channels are read once here, while GetChannels rereads them
                // on every call.
                if (!_camerasInitialized)
                {
                    InitChannels();
                }
                _isLoggedOn = true;
                _loginCounter++;
            }));

            // Always true: failures reach the caller as exceptions, never as a false result.
            return true;
        }

        /// <summary>
        /// Stops and removes each player. Enumerating a ConcurrentDictionary tolerates the removals
        /// StopPlay makes during the loop.
        /// </summary>
        private void StopAllPlayers()
        {
            _players.ForEach(pl => StopPlay(pl.Value));
        }

        /// <summary>
        /// Rebuilds the channel list from the SDK on every call, replacing _channels and _cameras,
        /// and returns the channels as a new array.
        /// </summary>
        public ICameraChannel[] GetChannels()
        {
            InitChannels();
            return _channels.ToArray();
        }

        /// <summary>
        /// Each SDK camera becomes one channel. Its id is the device id as a string, and it
        /// supports PTZ when the camera has a Ptz object.
        /// </summary>
        private void InitChannels()
        {
            _channels = new List<ICameraChannel>();
            IDeviceManager manager = _sdk.DeviceManager;
            _cameras = manager.GetDevices<ICamera>();

            foreach (ICamera device in _cameras)
            {
                _channels.Add(new IxdalinCameraChannel(device.Id.DeviceId.ToString(), device.DisplayName, device.Ptz != null));
            }

            _camerasInitialized = true;
        }

        /// <summary>
        ///Logout from output device
        /// </summary>
        public void Logout()
        {
            // Once the count has reached zero, further Logout calls return here, so the counter
            // does not go below zero.
            if (!_isLoggedOn)
            {
                return;
            }
            // Only the count and flag change; the SDK session keeps running until a forced Login
            // shuts it down.
            _loginCounter--;
            if (_loginCounter == 0)
            {
                _isLoggedOn = false;
            }
        }

        /// <summary>
        ///Get <see cref="ICameraChannel" /> from DVR by id (<see cref="ICameraChannel" />.Id)
        /// </summary>
        /// <exception cref="ArgumentException">Occurs when channel with <paramref name="id"/> does not exist</exception>
        public ICameraChannel GetChannel(string id)
        {
            // Builds the list only if it was never built. Unlike GetChannels, an existing list is
            // not refreshed.
            if (_channels == null)
            {
                InitChannels();
            }

            // Ids are compared with string Equals, so the match is exact and case-sensitive. An
            // unknown id throws UndefinedCameraAdapterChannelIdException.
            if (!_channels!.Any(c => c.Id.Equals(id)))
            {
                throw new UndefinedCameraAdapterChannelIdException(ExceptionMessages.UndefinedCctvDeviceChannelIdExceptionMessage.FormatWith(id));
            }

            return _channels!.First(c => c.Id.Equals(id));
        }

        /// <summary>
        /// The archive is only exported asynchronously (<see cref="RequiredAsynchronousDownload"/>): use <see cref="GetVideoAsync"/>.
        /// </summary>
        public VideoSource GetVideo(string channel, DateTime startDate, DateTime endDate)
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        /// <summary>
        ///Get DVR's video archive from <paramref name="startDate" /> and <paramref name="duration" />
        /// </summary>
        public VideoSource GetVideo(string channel, DateTime startDate, int duration)
        {
            // Converts the duration in seconds to an end time and forwards to the range overload,
            // which throws NotSupportedException. For example, a start of 10:00:00 with 90 gives
            // an end of 10:01:30.
            return GetVideo(channel, startDate, startDate.AddSeconds(duration));
        }

        /// <summary>
        ///Save to file DVR's archive from <paramref name="startDate" /> to <paramref name="endDate" /> 
        ///and get its full file name
        /// </summary>
        private async Task<string> DownloadVideoAsync(string channel, DateTime startDate, DateTime endDate, string fileName)
        {
            // Looks the camera up from the SDK directly rather than in _cameras, so this works
            // even before the channel list is built.
            ICamera camera = _sdk.DeviceManager.GetDevices<ICamera>()
                        .FirstOrDefault(dev => dev.Id.DeviceId.ToString() == channel);

            if (camera != null)
            {
                // Both flags are cleared before the exporter starts, so WaitForDownload waits for
                // this export's completion event.
                _downloadEnd = false;
                _downloadFailed = false;
                try
                {
                    string folder = Path.GetTempPath();
                    // The request times are converted to UTC before they are passed to the
                    // exporter.
                    DateTime utcStartTime = startDate.ToUniversalTime();
                    DateTime utcEndTime = endDate.ToUniversalTime();
                    _exporter = _sdk.ExporterFactory.CreateMp4Exporter();
                    // Handlers are attached before StartExportAsync, so no progress or completion
                    // event of this export is missed.
                    _exporter.ProgressChanged += OnExporterProgressChanged;
                    _exporter.ExportComplete += OnExporterExportComplete;
                    _exporter.AddCamera(camera);
                    // The call's return value is not awaited; completion is observed only through
                    // the ExportComplete handler and the polling loop on the next line.
                    _exporter.StartExportAsync(utcStartTime, utcEndTime, folder, fileName);
                    await WaitForDownload();
                    if (_downloadFailed)
                    {
                        return string.Empty;
                    }

                    // The exporter writes into a subfolder named fileName under the temp path.
                    // Path.GetTempPath ends with a separator, so plain concatenation forms the
                    // folder path.
                    string[] files = Directory.GetFiles(Path.GetTempPath() + fileName);
                    foreach (string file in files)
                    {
                        Console.WriteLine(Path.GetFileName(file));
                    }
                    // Only the first file is used. If the folder is empty, indexing files[0]
                    // throws, and the catch below leads to an empty-string result.
                    string tempFile = Path.GetTempPath() + fileName + "\\" + Path.GetFileName(files[0]);
                    if (!File.Exists(tempFile))
                    {
                        return string.Empty;
                    }
                    return tempFile;
                }
                catch (Exception e)
                {
                    _logger.Log(LogLevel.Error, e);
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Exports the range to a temp MP4 file and returns its bytes. Every failure, logged or
        /// not, yields a VideoSource with null data instead of an exception.
        /// </summary>
        public async Task<VideoSource> GetVideoAsync(string channel, DateTime startDate, DateTime endDate)
        {
            // GetTempFileName supplies a unique name; only its base name without extension is
            // kept, and it serves as the export subfolder name.
            string videoFileFolderName = Path.GetTempFileName();
            videoFileFolderName = Path.GetFileNameWithoutExtension(videoFileFolderName);

            try
            {
                string fileName = await DownloadVideoAsync(channel, startDate, endDate, videoFileFolderName);
                if (fileName.IsNullOrEmpty())
                {
                    return new VideoSource("mp4", (byte[]) null);
                }
                byte[] binaryData;
                using (FileStream stream = new(fileName, FileMode.Open, FileAccess.Read))
                {
                    binaryData = GetBinaryDataFromStream(stream);
                }

                return new VideoSource("mp4", binaryData);
            }
            catch (Exception e)
            {
                _logger.Log(LogLevel.Error, e);
            }
            finally
            {
                // Cleanup runs on a timer 500 ms after the method leaves. It deletes the export
                // subfolder and an .asx file with the same base name if they exist, whether the
                // export succeeded or not.
                new SystemTimer(() =>
                {
                    if (Directory.Exists(Path.GetTempPath() + videoFileFolderName))
                    {
                        Directory.Delete(Path.GetTempPath() + videoFileFolderName, true);
                    }

                    if (File.Exists(Path.GetTempPath() + videoFileFolderName + ".asx"))
                    {
                        File.Delete(Path.GetTempPath() + videoFileFolderName + ".asx");
                    }
                })
                    .In(500, true);
            }

            return new VideoSource("mp4", (byte[]) null);
        }

        /// <summary>
        /// The failure is recorded before _downloadEnd is set, so by the time the polling loop sees
        /// the end flag, the failure flag is final. The handlers are then detached from this
        /// exporter.
        /// </summary>
        private void OnExporterExportComplete(object sender, ExportCompleteEventArgs e)
        {
            if (e.Failed.Any())
            {
                _downloadFailed = true;
            }
            _downloadEnd = true;

            _exporter.ProgressChanged -= OnExporterProgressChanged;
            _exporter.ExportComplete -= OnExporterExportComplete;
        }

        /// <summary>
        /// Passes export progress to any DownloadProgress subscribers as localized text containing
        /// the percentage.
        /// </summary>
        private void OnExporterProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            DownloadProgress?.Invoke(CommonTextLocalization.ReceivingVideoText.FormatWith(e.ProgressPercent));
        }

        /// <summary>
        /// Polls every 100 ms with no timeout and returns only after the export-complete handler
        /// sets _downloadEnd.
        /// </summary>
        private async Task WaitForDownload()
        {
            while (!_downloadEnd)
            {
                await Task.Delay(100);
            }
        }

        /// <summary>
        /// Read errors are logged and produce an empty array instead of propagating, so callers
        /// build a VideoSource or ImageSource with no bytes.
        /// </summary>
        private byte[] GetBinaryDataFromStream(FileStream stream)
        {
            try
            {
                return Dratara.Infrastructure.IO.IOHelper.GetBinaryDataFromStream(stream);
            }
            catch (Exception e)
            {
                _logger.Error("Exception while reading video file stream. Reason: " + e.Message);
                return new byte[0];
            }
        }

        /// <summary>
        /// Archive frames come from an asynchronous export: use <see cref="GetPictureAsync"/>.
        /// </summary>
        public ImageSource GetPicture(string channel, DateTime dateTime, ImageQuality? imageQuality)
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        public int Playback(string channel, DateTime startDate, DateTime endDate, IntPtr windowHandle)
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        public ImageSource CapturePicture(string channel, ImageQuality? quality)
        {
            return null;
        }

        /// <summary>
        /// Exports two seconds of archive starting at dateTime, extracts the first frame of that
        /// clip as a JPEG with FFmpeg, and returns its bytes stamped with dateTime. A missing
        /// thumbnail or any exception gives null.
        /// </summary>
        public async Task<ImageSource> GetPictureAsync(string channel, DateTime dateTime, ImageQuality? imageQuality)
        {
            string fileName = string.Empty;
            string screenshotFile = string.Empty;

            string videoFileFolderName = Path.GetTempFileName();
            videoFileFolderName = Path.GetFileNameWithoutExtension(videoFileFolderName);

            try
            {
                // The window is two seconds, for example 12:00:00 to 12:00:02. An empty file name
                // from a failed export is still passed to the converter, and any exception it
                // raises is caught below.
                fileName = await DownloadVideoAsync(channel, dateTime, dateTime.AddSeconds(2), videoFileFolderName);
                // The JPEG path is a fresh temp file name with its extension changed to jpeg.
                screenshotFile = Path.ChangeExtension(Path.GetTempFileName(), "jpeg");
                using (var converter = new FFmpegVideoThumbnail())
                {
                    // Offset 0 takes the frame at the start of the exported clip.
                    converter.SaveVideoThumbnail(fileName, screenshotFile, 0);
                }

                if (File.Exists(screenshotFile))
                {
                    byte[] binaryData;
                    using (FileStream stream = new(screenshotFile, FileMode.Open, FileAccess.Read))
                    {
                        binaryData = GetBinaryDataFromStream(stream);
                    }
                    return new ImageSource("jpeg", binaryData, dateTime);
                }
                return null;
            }
            catch (Exception e)
            {
                _logger.Error(e.Message);
                return null;
            }
            finally
            {
                // Only the export subfolder is deleted here, 500 ms after the method leaves.
                new SystemTimer(() =>
                {
                    if (Directory.Exists(Path.GetTempPath() + videoFileFolderName))
                    {
                        Directory.Delete(Path.GetTempPath() + videoFileFolderName, true);
                    }
                })
                    .In(500, true);
            }
        }

        /// <summary>
        ///Start playing device channel <paramref name="channel" /> to window with <paramref name="windowHandle" /> handle
        /// </summary>
        /// <returns>RealPlayHandle</returns>
        public long StartPlay(string channel, IntPtr windowHandle, bool useMainStream)
        {
            // Reuses the player already bound to this window, if there is one.
            ICameraPlayer player = GetOrCreatePlayer(channel, windowHandle, useMainStream);
            if (!player.Play())
            {
                // A failed Play throws, with the player's LastError as the message.
                throw new UndefinedCameraAdapterChannelIdException(player.LastError);
            }

            // RealPlayHandle is the value StopPlay later uses to find this player.
            return player.RealPlayHandle;
        }

        /// <summary>
        /// Players are keyed by window handle only, so an existing player for the window is
        /// returned unchanged even if channel or useMainStream differ from this call's arguments.
        /// </summary>
        private ICameraPlayer GetOrCreatePlayer(string channel, IntPtr windowHandle, bool useMainStream)
        {
            KeyValuePair<IntPtr, ICameraPlayer> player =
                _players.FirstOrDefault(p => p.Key == windowHandle);

            if (player.Value != null)
            {
                return player.Value;
            }

            ICameraPlayer result = new IxdalinCameraPlayer(_sdk, channel, windowHandle, useMainStream);
            _players.TryAdd(windowHandle, result);

            return result;
        }

        /// <summary>
        ///Stop playing started with method <see cref="StartPlay" /> <paramref name="realPlayHandle" />
        /// </summary>
        public bool StopPlay(long realPlayHandle)
        {
            // An unknown handle counts as already stopped and returns true.
            ICameraPlayer player = GetPlayerByRealHandle(realPlayHandle);
            return player == null || StopPlay(player);
        }

        /// <summary>
        /// The player is removed from the map even when Stop reports false, and Stop's result is
        /// returned.
        /// </summary>
        private bool StopPlay(ICameraPlayer player)
        {
            if (player == null)
            {
                return true;
            }

            bool result = player.Stop();

            RemovePlayer(player);

            return result;
        }

        private void RemovePlayer(ICameraPlayer player)
        {
            // Finds the entry by player reference, because callers hold the player rather than its
            // window key.
            KeyValuePair<IntPtr, ICameraPlayer> playerPair = _players.FirstOrDefault(w => w.Value == player);

            if (playerPair.Value != null && _players.Contains(playerPair))
            {
                _players.TryRemove(playerPair.Key, out _);
            }
        }

        private ICameraPlayer GetPlayerByRealHandle(long realPlayHandle)
        {
            // When nothing matches, FirstOrDefault yields a default pair whose Value is null.
            return _players.FirstOrDefault(w => w.Value.RealPlayHandle == realPlayHandle).Value;
        }

        /// <summary>
        /// Get Uri for device primary or secondary camera RTSP stream
        /// </summary>
        /// <param name="channel">Device channel id <see cref="CameraChannel.Id" />.</param>
        /// <param name="useMainStream">If true then primary stream else secondary stream</param>
        public Uri GetRtspStreamUri(string channel, bool useMainStream)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Discover IP cameras in network
        /// </summary>
        public IDeviceUri[] DiscoveryDevices()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        ///Get last error message string
        /// </summary>
        public string GetLastErrorMessage()
        {
            return string.Empty;
        }

        /// <summary>
        ///Gets or sets is video recording (<see cref="GetVideo" />) supported for current camera adatper
        /// </summary>
        public bool SupportVideoRecording { get => false; }

        /// <summary>
        /// True tells callers to use GetVideoAsync and GetPictureAsync, because the synchronous
        /// GetVideo and GetPicture throw.
        /// </summary>
        public bool RequiredAsynchronousDownload { get => true; }

        public PictureSupportLevel PictureSupportLevel { get => PictureSupportLevel.Limited; }

        /// <summary>
        /// Check specific camera ability
        /// </summary>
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

        /// <summary>
        /// Looks the device up in _cameras, which InitChannels fills, and does nothing for an
        /// unknown channel or a camera without PTZ. Codes 0 to 9 call PanTiltZoom with speed or its
        /// negation on one or two axes, 10 and 11 call Focus, 12 and 13 call Iris, 999 sets all
        /// three to zero, and 997 moves to the predefined position whose number is parsed from
        /// channelObjectId. Codes 996 and 998, and any other code, do nothing.
        /// </summary>
        public void PtzCommand(string channel, int commandCode, int speed, string channelObjectId = "")
        {
            ICamera device = _cameras.FirstOrDefault(cam => cam.Id.DeviceId.ToString() == channel);

            if (device != null && device.Ptz != null)
            {
                switch (commandCode)
                {
                    case 0:
                        device.Ptz.PtzControl.PanTiltZoom(0, speed, 0);
                        break;

                    case 1:
                        device.Ptz.PtzControl.PanTiltZoom(0, -speed, 0);
                        break;

                    case 2:
                        device.Ptz.PtzControl.PanTiltZoom(-speed, 0, 0);
                        break;

                    case 3:
                        device.Ptz.PtzControl.PanTiltZoom(speed, 0, 0);
                        break;

                    case 4:
                        device.Ptz.PtzControl.PanTiltZoom(-speed, speed, 0);
                        break;

                    case 5:
                        device.Ptz.PtzControl.PanTiltZoom(speed, speed, 0);
                        break;

                    case 6:
                        device.Ptz.PtzControl.PanTiltZoom(-speed, -speed, 0);
                        break;

                    case 7:
                        device.Ptz.PtzControl.PanTiltZoom(speed, -speed, 0);
                        break;

                    case 11:
                        device.Ptz.PtzControl.Focus(-speed);
                        break;

                    case 10:
                        device.Ptz.PtzControl.Focus(speed);
                        break;

                    case 8:
                        device.Ptz.PtzControl.PanTiltZoom(0, 0, speed);
                        break;

                    case 9:
                        device.Ptz.PtzControl.PanTiltZoom(0, 0, -speed);
                        break;

                    case 12:
                        device.Ptz.PtzControl.Iris(speed);
                        break;

                    case 13:
                        device.Ptz.PtzControl.Iris(-speed);
                        break;

                    case 999:
                        device.Ptz.PtzControl.PanTiltZoom(0, 0, 0);
                        device.Ptz.PtzControl.Iris(0);
                        device.Ptz.PtzControl.Focus(0);
                        break;

                    case 997:
                        // Convert.ToInt32 throws FormatException for non-numeric text and converts
                        // null to 0.
                        device.Ptz.PtzControl.MoveToPredefinedPosition((Convert.ToInt32(channelObjectId)));
                        break;

                    case 996:
                        break;

                    case 998:
                        break;
                }
            }
        }

        /// <summary>
        /// Builds one preset per entry in the camera's predefined positions, passing the entry's
        /// value and its integer key as a string. An unknown channel or a camera without PTZ gives
        /// an empty list.
        /// </summary>
        public IList<PtzPreset> GetPtzPresets(string channelId)
        {
            List<PtzPreset> result = new();
            ICamera device = _cameras.FirstOrDefault(cam => cam.Id.DeviceId.ToString() == channelId);
            if (device != null && device.Ptz != null)
            {
                foreach (KeyValuePair<int, string> pos in device.Ptz.PtzSettings.PredefinedPositions)
                {
                    result.Add(new PtzPreset(pos.Value, pos.Key.ToString()));
                }
            }
            else
            {
                return result;
            }

            return result;
        }

        public IList<PtzPresetTour> GetPtzPresetTours(string channelId)
        {
            return new List<PtzPresetTour>();
        }

        public UploadFileState GetUploadState(int uploadHandle)
        {
            throw new NotSupportedException();
        }

        #endregion Public Methods

        #region Public Events

        public event PlayErrorEvent PlayError;

        public event DownloadProgressEvent DownloadProgress;

        #endregion Public Events

        /// <summary>
        /// Turns each listed SDK startup failure into the message used by the login exception; any
        /// result not listed gives "Unknown error".
        /// </summary>
        private string GetStartupErrorMessage(StartupResult result)
        {
            switch (result)
            {
                case StartupResult.WrongUserOrPassword:
                    return "Wrong user or incorrect password"; 
                case StartupResult.WrongSchedule:
                    return "Specified user is not allowed to connect to the server at the moment."; 
                case StartupResult.MaxClientsReached:
                    return ExceptionMessages.MaxClientsReachedExceptionMessage; 
                case StartupResult.LicenseFeatureFailure:
                    return "Server is not configured with correct license."; 
                case StartupResult.AuthenticationDisabled:
                    return "Authentication is disabled. It may happen when server is starting or shutting down."; 
                case StartupResult.UnknownAuthenticationError:
                    return "Unexpected error occurred during authentication."; 
                case StartupResult.FourEyesRequired:
                    return "User is configured to log on only in pair. 4-eyes log on is currently not supported by the SDK."; 
                case StartupResult.NoConfigAvailable:
                    return "Connection to the server and locally cached configuration are missing."; 
                case StartupResult.MultipleLogonOfOperatorsDenied:
                    return "Multiple logon for the same user is denied."; 
                case StartupResult.SshTunnelUnavailable:
                    return "SSH server could not be connected successfully (in case the server address specifies an SSH connection)."; 
                case StartupResult.SshClientAuthenticationFailed:
                    return "Authentication of the SSH client at the SSH server failed (in case the server address specifies an SSH connection)."; 
                case StartupResult.RemoteAccessDenied:
                    return "When in PowerViewer mode, a remote client is not allowed to log on."; 
                case StartupResult.OfflineLoginDisabled:
                    return "Local authorization is disabled for user group which user belongs to."; 
                case StartupResult.WrongPasswordTooManyTimes:
                    return "Authentication failed, because wrong credentials have been entered too many times. Therefore the user account has been disabled and further logon attempts will fail until the account has been enabled again."; 
                case StartupResult.UserAccountIsDisabled:
                    return "Authentication failed, because the user account is currently disabled. Further logon attempts will fail until the account has been enabled again."; 
                case StartupResult.UserMustChangePassword:
                    return "Authentication failed, because system password policy settings require that the user must change the password."; 
                case StartupResult.PasswordHasExpired:
                    return "User password is expired and should be changed."; 
                default:
                    return "Unknown error";
            }
        }

        public void Dispose()
        {
        }
    }
}
