namespace Dratara.Infrastructure.Utils.Media.FFmpeg.VideoSource
{
    using System;

    /// <summary>
    /// Raised when a source ended before its first frame.
    /// </summary>
    public class SourceFailedEventArgs : EventArgs
    {
        public SourceFailedEventArgs(string errorMessage)
        {
            ErrorMessage = errorMessage;
        }

        public string ErrorMessage { get; }
    }
}
