/*
 * Runs ffmpeg to decode the source into a series of BMP files on its standard output. A background
 * thread cuts that output into single files, using the size in each header, and raises NewFrame
 * with one Bitmap per file, plus Opened for the first. When the output ends without a Stop, the
 * thread waits for ffmpeg to exit. It then raises Failed if no frame came, or Error if frames
 * came. Stop sets a flag, kills ffmpeg and joins the thread. All handlers run on the reading
 * thread.
 */
namespace Dratara.Infrastructure.Utils.Media.FFmpeg.VideoSource
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Threading;

    /// <summary>
    /// Decodes a video source (a file or a stream address such as rtsp://) with ffmpeg and hands
    /// out its frames as bitmaps, read from ffmpeg's output as a sequence of BMP images.
    /// </summary>
    public class FFmpegVideoSource : IDisposable
    {
        private readonly string _source;
        private readonly string _inputOptions;
        private FFmpegProcess _ffmpeg;
        private Thread _readThread;
        /// <summary>
        /// Volatile because Stop writes it on the caller's thread and the reading thread reads it.
        /// </summary>
        private volatile bool _stopping;

        /// <param name="source">The file path or stream address.</param>
        /// <param name="inputOptions">ffmpeg options put before the input.</param>
        public FFmpegVideoSource(string source, string inputOptions = "")
        {
            _source = source;
            _inputOptions = inputOptions;
        }

        public event EventHandler<SourceOpenedEventArgs> Opened;

        public event EventHandler<SourceFailedEventArgs> Failed;

        public event EventHandler<SourcePlayErrorEventArgs> Error;

        public event EventHandler<NewFrameEventArgs> NewFrame;

        public string LastErrorMessage => _ffmpeg?.LastErrorMessage;

        public void Start()
        {
            _stopping = false;
            // "-an" drops the audio, and image2pipe with the bmp codec writes each frame as a
            // whole BMP file to "-", which is standard output.
            _ffmpeg = new FFmpegProcess(_inputOptions + " -i \"" + _source + "\" -an -f image2pipe -vcodec bmp -");
            _ffmpeg.Start();
            _readThread = new Thread(ReadFrames) { IsBackground = true, Name = "FFmpegVideoSource" };
            _readThread.Start();
        }

        public void Stop()
        {
            _stopping = true;
            // Killing ffmpeg ends its output, so a read that is blocked returns and the loop ends
            // before the Join.
            _ffmpeg?.Kill();
            // A handler running on the reading thread may call Stop; if that thread joined itself,
            // the Join would never return.
            if (_readThread != null && _readThread != Thread.CurrentThread)
            {
                _readThread.Join();
            }
        }

        private void ReadFrames()
        {
            var output = _ffmpeg.Process.StandardOutput.BaseStream;
            var opened = false;
            try
            {
                byte[] frameData;
                // Checking the flag before each read means a Stop between frames raises no further
                // frames.
                while (!_stopping && (frameData = ReadBitmapFile(output)) != null)
                {
                    // Bytes that are not a valid image throw ArgumentException, which ends reading
                    // just as a broken pipe does.
                    var frame = new Bitmap(new MemoryStream(frameData));
                    if (!opened)
                    {
                        opened = true;
                        Opened?.Invoke(this, new SourceOpenedEventArgs());
                    }
                    NewFrame?.Invoke(this, new NewFrameEventArgs(frame));
                }
            }
            catch (Exception e) when (e is IOException || e is ArgumentException)
            {
                // a broken output counts as the end of the source
            }

            // After a Stop, neither Failed nor Error is raised.
            if (_stopping)
            {
                return;
            }
            // Waiting for exit fills LastErrorMessage, from the last error line or the exit code,
            // before anything is reported.
            _ffmpeg.WaitForExit(Timeout.Infinite);
            if (!opened)
            {
                Failed?.Invoke(this, new SourceFailedEventArgs(LastErrorMessage ?? "The source gave no frame"));
            }
            else
            {
                // The source knows no window, so it passes IntPtr.Zero.
                Error?.Invoke(this, new SourcePlayErrorEventArgs(LastErrorMessage, IntPtr.Zero));
            }
        }

        /// <summary>
        /// Reads one BMP file: its header starts with "BM" and the file size (little endian).
        /// </summary>
        private static byte[] ReadBitmapFile(Stream stream)
        {
            var header = new byte[6];
            if (!ReadExactly(stream, header, 0, header.Length))
            {
                return null;
            }
            // Bytes 2 to 5 hold the whole file size, header included, read in machine byte order.
            // For example, a 640x480 24-bit frame is 54 + 921600 = 921654 bytes.
            var size = BitConverter.ToInt32(header, 2);
            // A size of 6 or less would leave no body, so it is rejected like a missing "BM".
            if (header[0] != 'B' || header[1] != 'M' || size <= header.Length)
            {
                throw new IOException("Unexpected ffmpeg output");
            }
            var data = new byte[size];
            Array.Copy(header, data, header.Length);
            // Output that ends partway through a file returns null, which ends the loop the same
            // way a clean end does.
            return ReadExactly(stream, data, header.Length, size - header.Length) ? data : null;
        }

        private static bool ReadExactly(Stream stream, byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                // A pipe may return fewer bytes than asked for, so the read repeats until count is
                // reached; 0 means the stream has ended.
                var read = stream.Read(buffer, offset, count);
                if (read <= 0)
                {
                    return false;
                }
                offset += read;
                count -= read;
            }
            return true;
        }

        public void Dispose()
        {
            // Disposing does the same as Stop and leaves ffmpeg killed.
            Stop();
        }
    }
}
