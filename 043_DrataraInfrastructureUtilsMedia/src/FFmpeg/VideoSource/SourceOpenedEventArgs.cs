namespace Dratara.Infrastructure.Utils.Media.FFmpeg.VideoSource
{
    using System;

    /// <summary>
    /// Raised when the first frame of a source has arrived.
    /// </summary>
    public class SourceOpenedEventArgs : EventArgs
    {
    }
}
