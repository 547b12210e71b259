namespace Dratara.Infrastructure.Utils.Media.FFmpeg.Recorder
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Encodes a sequence of pictures (JPEG or any image ffmpeg reads) into a video file (H.264),
    /// with ffmpeg.
    /// </summary>
    public class FFmpegFrameEncoder : IDisposable
    {
        private readonly IList<byte[]> _frames;
        private readonly string _outputFilePath;
        private FFmpegProcess _ffmpeg;

        public FFmpegFrameEncoder(IList<byte[]> frames, string outputFilePath)
        {
            _frames = frames;
            _outputFilePath = outputFilePath;
        }

        public string LastErrorMessage => _ffmpeg?.LastErrorMessage;

        /// <summary>
        /// Opens the output: starts the encoder that takes the pictures.
        /// </summary>
        /// <returns><c>true</c> when the encoder runs.</returns>
        public bool InitOutput()
        {
            _ffmpeg = new FFmpegProcess("-y -f image2pipe -i - -c:v libx264 -preset veryfast -pix_fmt yuv420p \"" + _outputFilePath + "\"", true);
            try
            {
                _ffmpeg.Start();
                return true;
            }
            catch (Win32Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes every picture to the video file and closes it.
        /// </summary>
        /// <returns><c>true</c> when the file was written without error.</returns>
        public bool CreateStream()
        {
            var input = _ffmpeg.Process.StandardInput.BaseStream;
            foreach (var frame in _frames)
            {
                input.Write(frame, 0, frame.Length);
            }
            input.Close();
            return _ffmpeg.WaitForExit(System.Threading.Timeout.Infinite);
        }

        public void Dispose()
        {
            _ffmpeg?.Kill();
        }
    }
}
