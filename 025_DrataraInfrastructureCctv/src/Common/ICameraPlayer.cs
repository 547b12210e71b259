using System;

namespace Dratara.Infrastructure.Cctv.Common
{
    /// <summary>
    /// Represents the camera player.
    /// </summary>
    public interface ICameraPlayer
    {
        /// <summary>
        /// Occurs when source stream error happened.
        /// </summary>
        event EventHandler<Dratara.Infrastructure.Utils.Media.FFmpeg.VideoSource.SourcePlayErrorEventArgs> StreamError;

        /// <summary>
        /// Gets the real play handle.
        /// </summary>
        /// <value>
        /// The real play handle.
        /// </value>
        long RealPlayHandle { get; }
        /// <summary>
        /// Gets the window handle.
        /// </summary>
        /// <value>
        /// The window handle.
        /// </value>
        IntPtr WindowHandle { get; }

        /// <summary>
        /// Gets the last error.
        /// </summary>
        /// <value>
        /// The last error.
        /// </value>
        string LastError { get; }

        /// <summary>
        /// Plays this instance.
        /// </summary>
        /// <returns><c>true</c> if successed, otherwise <c>false</c>.</returns>
        bool Play();
        
        /// <summary>
        /// Stops this instance.
        /// </summary>
        /// <returns><c>true</c> if successed, otherwise <c>false</c>.</returns>
        bool Stop();
    }
}
