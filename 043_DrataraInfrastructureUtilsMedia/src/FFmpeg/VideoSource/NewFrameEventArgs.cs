namespace Dratara.Infrastructure.Utils.Media.FFmpeg.VideoSource
{
    using System;
    using System.Drawing;

    /// <summary>
    /// Carries one decoded frame; the handler owns the bitmap.
    /// </summary>
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        public Bitmap Frame { get; }
    }
}
