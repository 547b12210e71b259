using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using CameraStandIns;
using Dratara.Infrastructure.Utils.Media.FFmpeg.Recorder;
using Dratara.Infrastructure.Utils.Media.FFmpeg.Thumbnail;
using Xunit;

namespace Dratara.Infrastructure.Cctv.Tests
{
    /// <summary>
    /// 043's ffmpeg helpers as the drivers call them: a recording of some seconds of a camera's RTSP stream (the
    /// Hanwha driver's video), a still picture of a video file (the Ixdalin driver's), a stream's first frame (the RTSP
    /// driver's login).
    /// </summary>
    public class MediaHelpersTests
    {
        /// <summary>
        /// The recording's progress ended short of its seconds (ffmpeg's last progress lags the frames it wrote).
        /// </summary>
        [Fact]
        public void RecorderRecordsSecondsOfAStreamAndTheThumbnailTakesAStillOfIt()
        {
            var videoPath = Path.ChangeExtension(Path.GetTempFileName(), "mp4");
            var picturePath = Path.ChangeExtension(videoPath, "jpeg");
            try
            {
                using (var stream = new RtspServerStandIn())
                using (var encoder = new FFmpegStreamEncoder($"rtsp://127.0.0.1:{stream.Port}/live", videoPath, 1, false))
                {
                    var progress = new List<int>();
                    encoder.Progress += (sender, e) => progress.Add(100 * e.Progress / e.ProgressTotal);
                    Assert.True(encoder.CaptureStreamToVideoFile(), encoder.LastErrorMessage);
                    Assert.Equal(100, progress[progress.Count - 1]);
                }
                using (var thumbnail = new FFmpegVideoThumbnail())
                {
                    thumbnail.SaveVideoThumbnail(videoPath, picturePath, 0);
                    Assert.Null(thumbnail.LastErrorMessage);
                }
                using (var picture = new Bitmap(picturePath))
                {
                    Assert.Equal(new Size(320, 240), picture.Size);
                }
            }
            finally
            {
                File.Delete(videoPath);
                File.Delete(picturePath);
            }
        }

        [Fact]
        public void HelpersTellWhyAStreamGaveNothing()
        {
            int port;
            using (var stream = new RtspServerStandIn())
            {
                port = stream.Port;
            }
            var url = $"rtsp://127.0.0.1:{port}/live";
            using (var thumbnail = new FFmpegVideoThumbnail())
            {
                Assert.Null(thumbnail.GetFirstFrameBitmap(url));
                Assert.Contains("refused", thumbnail.LastErrorMessage, StringComparison.OrdinalIgnoreCase);
            }
            using (var encoder = new FFmpegStreamEncoder(url, Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mp4"), 1, false))
            {
                Assert.False(encoder.CaptureStreamToVideoFile());
                Assert.Contains("refused", encoder.LastErrorMessage, StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
