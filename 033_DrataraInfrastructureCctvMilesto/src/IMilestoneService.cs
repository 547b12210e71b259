using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Utils.Media;
using Dratara.Infrastructure.Utils.Media.FFmpeg.VideoSource;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Dratara.Infrastructure.Cctv.Milestone
{
    /// <summary>
    /// Extends IDisposable, so whoever creates the service owns its disposal, separately from
    /// MilestoneLogout.
    /// </summary>
    public interface IMilestoneService : IDisposable
    {
        /// <summary>
        /// Login and connect to milestone server
        /// </summary>
        void MilestoneLogin(CctvLoginData cctvLoginData, bool forceLogin);
        /// <summary>
        /// Logout and close connections
        /// </summary>
        void MilestoneLogout();
        /// <summary>
        /// Get login info (session like infos)
        /// </summary>
        LoginInfoObject LoginStatus { get; }
        /// <summary>
        /// Get all cameras
        /// </summary>
        void GetMilestoneCameras();

        /// <summary>
        /// Store all cameras
        /// </summary>
        List<MilestoneCameraChannel> MilestoneCameras { get; }
        /// <summary>
        /// Start video player (*live)
        /// </summary>
        void MilestonePlayerStart(string cameraId, IntPtr windowHandle, bool useMainStream);
        /// <summary>
        /// Stop a player, a RealPlay handle must be passed as param
        /// </summary>
        /// <param name="realPlayHandle">Handle for a camera realplay channel</param>
        void MilestonePlayerStop(long realPlayHandle);

        /// <summary>
        /// Get a video snapshot picture
        /// </summary>
        /// <returns>Ienumerable bytes of the image</returns>
        IEnumerable<byte> GetMilestonePicture(string cameraId, DateTime startDate, ImageQuality? imageQuality);

        /// <summary>
        /// Get a live image (*current)
        /// </summary>
        IEnumerable<byte> GetMilestonePictureLive(string cameraId, ImageQuality? imageQuality);


        /// <summary>
        /// Test download video
        /// </summary>
        string GetMilestoneVideo(string cameraId, DateTime startDate, DateTime endDate);

        /// <summary>
        /// Playback video
        /// </summary>
        void MilestonePlayback(string cameraId, DateTime startDate, DateTime endDate, IntPtr windowHandle);

        /// <summary>
        /// Uses ProgressEventArgs, the same type as IMilestonePlayer.DownloadProgress, so a
        /// player's download progress can be raised here unchanged.
        /// </summary>
        event EventHandler<ProgressEventArgs> DownloadProgress;

        /// <summary>
        /// Uses SourcePlayErrorEventArgs, the same type as IMilestonePlayer.StreamError, so a
        /// player's stream errors can be raised here unchanged.
        /// </summary>
        event EventHandler<SourcePlayErrorEventArgs> Error;


    }
}
