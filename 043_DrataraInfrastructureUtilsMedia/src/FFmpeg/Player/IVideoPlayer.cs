namespace Dratara.Infrastructure.Utils.Media.FFmpeg.Player
{
    using System;
    using Dratara.Infrastructure.Utils.Media.FFmpeg.VideoSource;

    /// <summary>
    /// Plays a video source into a window.
    /// </summary>
    public interface IVideoPlayer
    {
        /// <summary>
        /// Occurs when the first frame is shown.
        /// </summary>
        event EventHandler<SourceOpenedEventArgs> Started;

        /// <summary>
        /// Occurs when the source could not be opened.
        /// </summary>
        event EventHandler<SourceFailedEventArgs> Failed;

        /// <summary>
        /// Occurs when a playing source broke off.
        /// </summary>
        event EventHandler<SourcePlayErrorEventArgs> Error;

        /// <summary>
        /// Starts showing the source without analysing its streams first, which starts a live
        /// stream sooner.
        /// </summary>
        void DisableFindStreamInfo();

        void Play(string source);

        void Stop();
    }
}
