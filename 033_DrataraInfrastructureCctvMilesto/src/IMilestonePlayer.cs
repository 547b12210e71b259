/*
 * Declares what a camera player exposes: live start and stop, ranged playback, credentials,
 * single-picture and stream retrieval, and progress and error events, with frames delivered
 * through delegate properties.
 */
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Utils.Media;
using Dratara.Infrastructure.Utils.Media.FFmpeg.VideoSource;
using System;

namespace Dratara.Infrastructure.Cctv.Milestone
{
    /// <summary>
    /// The frame payload is typed as object, so handlers must cast it themselves.
    /// </summary>
    public delegate void OnImageReceived(object p);

    /// <summary>
    /// Internal, so only code in this assembly can implement or call it.
    /// </summary>
    internal interface IMilestonePlayer
    {
        OnImageReceived OnImageReceivedLive { get; set; }
        OnImageReceived OnImageReceivedPlayback { get; set; }
        void StartLive();
        void StopLive();
        void StartPlayback(DateTime startDate, DateTime endDate);
        void SetCredentials(string token, string user, string pwd);
        byte[] GetPictures(DateTime startDate, bool isLiveCapture);
        MilestoneVideoStream GetVideoStream(DateTime startDate, DateTime endDate, bool isPlayback);
        event EventHandler<ProgressEventArgs> DownloadProgress;
        event EventHandler<SourcePlayErrorEventArgs> StreamError;
    }


}
