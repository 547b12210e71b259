/*
 * Creates an FFmpegVideoSource on each Play call and draws every frame it decodes into the window
 * handle given at construction. The source's Opened, Failed and Error events are raised again as
 * Started, Failed and Error, with Error carrying this player's window handle.
 * DisableFindStreamInfo affects only Play calls made after it, because the options are read when
 * the source is created. Frames arrive on the source's reading thread, so drawing runs on that
 * thread too.
 */
namespace Dratara.Infrastructure.Utils.Media.FFmpeg.Player
{
    using System;
    using System.Drawing;
    using Dratara.Infrastructure.Utils.Media.FFmpeg.VideoSource;

    /// <summary>
    /// Plays a video source decoded by ffmpeg, drawing each frame over the whole window.
    /// </summary>
    public class FFmpegVideoPlayer : IVideoPlayer
    {
        private readonly IntPtr _windowHandle;
        private string _inputOptions = "";
        private FFmpegVideoSource _videoSource;

        public FFmpegVideoPlayer(IntPtr windowHandle)
        {
            _windowHandle = windowHandle;
        }

        public event EventHandler<SourceOpenedEventArgs> Started;

        public event EventHandler<SourceFailedEventArgs> Failed;

        public event EventHandler<SourcePlayErrorEventArgs> Error;

        public void DisableFindStreamInfo()
        {
            // These ffmpeg input options go before "-i", so ffmpeg probes only 32 bytes and
            // analyses nothing before it starts decoding.
            _inputOptions = "-probesize 32 -analyzeduration 0";
        }

        public void Play(string source)
        {
            _videoSource = new FFmpegVideoSource(source, _inputOptions);
            _videoSource.Opened += (sender, e) => Started?.Invoke(this, e);
            _videoSource.Failed += (sender, e) => Failed?.Invoke(this, e);
            // The source raises Error with IntPtr.Zero, so the player puts in its own window
            // handle.
            _videoSource.Error += (sender, e) => Error?.Invoke(this, new SourcePlayErrorEventArgs(e.ErrorMessage, _windowHandle));
            _videoSource.NewFrame += DrawFrame;
            _videoSource.Start();
        }

        private void DrawFrame(object sender, NewFrameEventArgs e)
        {
            // The handler owns the bitmap, so it is disposed after drawing, even when drawing
            // throws.
            using (var frame = e.Frame)
            {
                try
                {
                    using (var graphics = Graphics.FromHwnd(_windowHandle))
                    {
                        // VisibleClipBounds stretches the frame over the visible window without
                        // keeping its aspect ratio.
                        graphics.DrawImage(frame, graphics.VisibleClipBounds);
                    }
                }
                catch (Exception)
                {
                    // the window is gone or not drawable yet; the next frame tries again
                }
            }
        }

        public void Stop()
        {
            // Stop before any Play does nothing.
            _videoSource?.Stop();
        }
    }
}
