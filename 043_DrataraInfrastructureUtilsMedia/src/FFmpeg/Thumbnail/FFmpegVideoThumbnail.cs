namespace Dratara.Infrastructure.Utils.Media.FFmpeg.Thumbnail
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Threading;
    using Dratara.Infrastructure.Utils.Media.FFmpeg.VideoSource;

    /// <summary>
    /// Takes a still picture from a video file or stream with ffmpeg.
    /// </summary>
    public class FFmpegVideoThumbnail : IDisposable
    {
        private const int TimeoutMilliseconds = 30000;

        /// <summary>
        /// Gets the reason the last call gave no picture, or null.
        /// </summary>
        public string LastErrorMessage { get; private set; }

        /// <summary>
        /// Writes the frame at the given second of the source to an image file; the file's
        /// extension chooses its format.
        /// </summary>
        public void SaveVideoThumbnail(string source, string imageFilePath, int second)
        {
            var ffmpeg = new FFmpegProcess("-y -ss " + second.ToString(CultureInfo.InvariantCulture)
                                           + " -i \"" + source + "\" -frames:v 1 \"" + imageFilePath + "\"");
            ffmpeg.Start();
            LastErrorMessage = ffmpeg.WaitForExit(TimeoutMilliseconds) ? null : ffmpeg.LastErrorMessage;
        }

        /// <summary>
        /// Returns the first frame of the source, or null when it gives none in time.
        /// </summary>
        public Bitmap GetFirstFrameBitmap(string source)
        {
            Bitmap firstFrame = null;
            LastErrorMessage = null;
            using (var done = new ManualResetEventSlim())
            using (var videoSource = new FFmpegVideoSource(source))
            {
                videoSource.NewFrame += (sender, e) =>
                {
                    if (firstFrame == null)
                    {
                        firstFrame = e.Frame;
                        done.Set();
                    }
                    else
                    {
                        e.Frame.Dispose();
                    }
                };
                videoSource.Failed += (sender, e) =>
                {
                    LastErrorMessage = e.ErrorMessage;
                    done.Set();
                };
                videoSource.Start();
                if (!done.Wait(TimeoutMilliseconds))
                {
                    LastErrorMessage = "The source gave no frame in time";
                }
                videoSource.Stop();
            }
            return firstFrame;
        }

        public void Dispose()
        {
        }
    }
}
