using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Infrastructure.Cctv.Common
{
    /// <summary>
    /// The Download Progress delegate
    /// </summary>
    /// <param name="progressMessage">The progress Message.</param>
    public delegate void DownloadProgressEvent(string progressMessage);

    /// <summary>
    /// The camera adapter contract
    /// </summary>
    public interface ICameraAdapter : IDisposable
    {
        /// <summary>
        /// Occurs when error occured while trying to play the video.
        /// </summary>
        event PlayErrorEvent PlayError;

        /// <summary>
        /// Download Progress event
        /// </summary>
        event DownloadProgressEvent DownloadProgress;

        /// <summary>
        /// Logins the specified cctv login data.
        /// </summary>
        /// <param name="cctvLoginData">The cctv login data.</param>
        /// <param name="forceLogin">if set to <c>true</c> [force login].</param>
        /// <returns><c>true</c> whenever adapter successfully logged in. Otherwise, <c>false</c>.</returns>
        bool Login(CctvLoginData cctvLoginData, bool forceLogin = false);

        /// <summary>
        /// Logout's this instance.
        /// </summary>
        void Logout();

        /// <summary>
        /// Gets the channels.
        /// </summary>
        /// <returns>Array of camera channels</returns>
        ICameraChannel[] GetChannels();
        /// <summary>
        /// Channel identifiers are strings throughout this contract. The exact string values that
        /// identify a channel depend on the driver.
        /// </summary>
        ICameraChannel GetChannel(string channel);
        VideoSource GetVideo(string channel, DateTime startDate, DateTime endDate);
        /// <summary>
        /// This overload takes a duration rather than an end time. The unit of the duration is
        /// defined by each driver.
        /// </summary>
        VideoSource GetVideo(string channel, DateTime startDate, int duration);
        Task<VideoSource> GetVideoAsync(string channel, DateTime startDate, DateTime endTime);

        /// <summary>
        /// Captures the picture from provide with given <see cref="ImageQuality"/>.
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <param name="imageQuality">The image quality.</param>
        /// <returns>Image with default format and requested quality.</returns>
        ImageSource CapturePicture(string channel, ImageQuality? imageQuality);

        /// <summary>
        /// Gets the picture from DB with given <see cref="ImageQuality"/>.
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <param name="dateTime">The date time.</param>
        /// <param name="imageQuality">The image quality.</param>
        /// <returns>Image with default format and requested quality.</returns>
        ImageSource GetPicture(string channel, DateTime dateTime, ImageQuality? imageQuality);

        /// <summary>
        /// Gets the picture task
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <param name="dateTime">The date time.</param>
        /// <param name="imageQuality">The image quality.</param>
        /// <returns><see cref="Task"/> contains <see cref="ImageSource"/>.</returns>
        Task<ImageSource> GetPictureAsync(string channel, DateTime dateTime, ImageQuality? imageQuality);

        /// <summary>
        /// Plays the archive file.
        /// </summary>
        /// <param name="channel">The camera channel ID.</param>
        /// <param name="startDate">The start date</param>
        /// <param name="endDate">The end date.</param>
        /// <param name="windowHandle">Handle of the window.</param>
        /// <returns>PlayFile WindowHandler</returns>
        int Playback(string channel, DateTime startDate, DateTime endDate, IntPtr windowHandle);

        /// <summary>
        /// Starts the play.
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <param name="windowHandle">The window handle.</param>
        /// <param name="useMainStream">if set to <c>true</c> [use main stream].</param>
        /// <returns><see cref="long"/> realPlayHandle</returns>
        long StartPlay(string channel, IntPtr windowHandle, bool useMainStream);

        /// <summary>
        /// Stops the play.
        /// </summary>
        /// <param name="realPlayHandle">The real play handle.</param>
        /// <returns><c>true</c> - whenever stop was completed.</returns>
        bool StopPlay(long realPlayHandle);

        /// <summary>
        /// Gets the RTSP stream URI.
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <param name="useMainStream">if set to <c>true</c> [use main stream].</param>
        /// <returns>URI to stream</returns>
        Uri GetRtspStreamUri(string channel, bool useMainStream);

        /// <summary>
        /// Discoveries the devices on local network.
        /// </summary>
        /// <returns>Array of discovered device addresses</returns>
        IDeviceUri[] DiscoveryDevices();

        /// <summary>
        /// Returns the driver's most recent error text, for use after a call reports failure
        /// through its return value.
        /// </summary>
        string GetLastErrorMessage();

        bool SupportVideoRecording { get; }
        /// <summary>
        /// When true, callers are expected to use GetVideoAsync rather than the blocking GetVideo.
        /// </summary>
        bool RequiredAsynchronousDownload { get; }
        /// <summary>
        /// Tells callers how far CapturePicture and GetPicture can be relied on for this driver.
        /// </summary>
        PictureSupportLevel PictureSupportLevel { get; }
        /// <summary>
        /// Ability names are free-form strings interpreted by each driver.
        /// </summary>
        bool CheckAbility(string abilityName);

        /// <summary>
        /// Start the firmware upgrading for the device
        /// </summary>
        /// <param name="filePath">path to the file in the device</param>
        /// <param name="fileType">Upgrade packet type</param>
        /// <returns>The upgrade handle</returns>
        int StartUploadFile(string filePath, int fileType);

        /// <summary>
        /// The handle passed here is the one returned by StartUploadFile.
        /// </summary>
        void EndUpload(int uploadHandle);
        /// <summary>
        /// commandCode is an int, so it can carry PtzCommands values or driver-specific codes.
        /// channelObjectId defaults to an empty string.
        /// </summary>
        void PtzCommand(string channel, int commandCode, int speed, string channelObjectId = "");
        IList<PtzPreset> GetPtzPresets(string channelId);
        IList<PtzPresetTour> GetPtzPresetTours(string channelId);
        /// <summary>
        /// Poll this method with the handle from StartUploadFile until the returned state reports
        /// Completed or Error.
        /// </summary>
        UploadFileState GetUploadState(int uploadHandle);
    }
}
