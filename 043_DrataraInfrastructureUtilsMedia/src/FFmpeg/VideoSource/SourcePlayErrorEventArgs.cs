namespace Dratara.Infrastructure.Utils.Media.FFmpeg.VideoSource
{
    using System;

    /// <summary>
    /// Raised when a playing source broke off; tells the window it was shown in.
    /// </summary>
    public class SourcePlayErrorEventArgs : EventArgs
    {
        public SourcePlayErrorEventArgs(string errorMessage, IntPtr windowHandle)
        {
            ErrorMessage = errorMessage;
            WindowHandle = windowHandle;
        }

        public string ErrorMessage { get; }

        public IntPtr WindowHandle { get; }
    }
}
