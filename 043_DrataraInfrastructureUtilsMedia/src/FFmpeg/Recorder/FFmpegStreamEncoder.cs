namespace Dratara.Infrastructure.Utils.Media.FFmpeg.Recorder
{
    using System;
    using System.Globalization;
    using Dratara.Infrastructure.Utils.Media.FFmpeg.VideoSource;

    /// <summary>
    /// Records a given number of seconds of a stream into a video file (H.264), with ffmpeg.
    /// </summary>
    public class FFmpegStreamEncoder : IDisposable
    {
        private readonly string _source;
        private readonly string _outputFilePath;
        private readonly int _duration;
        private readonly bool _withAudio;
        private FFmpegProcess _ffmpeg;

        /// <param name="source">The stream address or file path.</param>
        /// <param name="outputFilePath">The video file to write; its extension chooses the container.</param>
        /// <param name="duration">The seconds to record.</param>
        /// <param name="withAudio">Whether the audio is recorded too.</param>
        public FFmpegStreamEncoder(string source, string outputFilePath, int duration, bool withAudio)
        {
            _source = source;
            _outputFilePath = outputFilePath;
            _duration = duration;
            _withAudio = withAudio;
        }

        /// <summary>
        /// Occurs as the recording goes on, with the seconds recorded.
        /// </summary>
        public event EventHandler<ProgressEventArgs> Progress;

        public string LastErrorMessage => _ffmpeg?.LastErrorMessage;

        /// <summary>
        /// Records the stream; returns when the recording is done or failed.
        /// </summary>
        /// <returns><c>true</c> when ffmpeg finished without error.</returns>
        public bool CaptureStreamToVideoFile()
        {
            _ffmpeg = new FFmpegProcess("-y -i \"" + _source + "\" -t " + _duration.ToString(CultureInfo.InvariantCulture)
                                        + (_withAudio ? "" : " -an")
                                        + " -c:v libx264 -preset veryfast -pix_fmt yuv420p -progress pipe:1 \"" + _outputFilePath + "\"");
            _ffmpeg.Start();
            string line;
            while ((line = _ffmpeg.Process.StandardOutput.ReadLine()) != null)
            {
                // "out_time_us" (microseconds) is what ffmpeg's progress output counts in.
                const string key = "out_time_us=";
                if (line.StartsWith(key, StringComparison.Ordinal)
                    && long.TryParse(line.Substring(key.Length), NumberStyles.Integer, CultureInfo.InvariantCulture, out var microseconds))
                {
                    Progress?.Invoke(this, new ProgressEventArgs((int)Math.Min(_duration, microseconds / 1000000), _duration));
                }
            }
            // ffmpeg's last progress lags the recording by its last frames: done is all of it.
            var done = _ffmpeg.WaitForExit(System.Threading.Timeout.Infinite);
            if (done)
            {
                Progress?.Invoke(this, new ProgressEventArgs(_duration, _duration));
            }
            return done;
        }

        public void Dispose()
        {
            _ffmpeg?.Kill();
        }
    }
}
