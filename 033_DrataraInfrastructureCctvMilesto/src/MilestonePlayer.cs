using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Dratara.Infrastructure.Utils.Media.FFmpeg.VideoSource;

namespace Dratara.Infrastructure.Cctv.Milestone
{
    /// <summary>
    /// Plays, grabs and downloads the images of one camera from its recording server, connected with the
    /// management server's token. The quality is the compression rate the image server is asked for.
    /// </summary>
    internal class MilestonePlayer : IMilestonePlayer
    {
        private readonly MilestoneCameraChannel _camera;
        private readonly int _quality;
        private readonly IntPtr _windowHandle;
        private string _token;
        private string _user;
        private string _password;
        private ImageServerConnection _streamConnection;
        private volatile bool _stopping;

        public MilestonePlayer(MilestoneCameraChannel camera, int quality)
            : this(camera, quality, IntPtr.Zero)
        {
        }

        public MilestonePlayer(MilestoneCameraChannel camera, int quality, IntPtr windowHandle)
        {
            _camera = camera;
            _quality = quality;
            _windowHandle = windowHandle;
        }

        public OnImageReceived OnImageReceivedLive { get; set; }

        public OnImageReceived OnImageReceivedPlayback { get; set; }

        public event EventHandler<ProgressEventArgs> DownloadProgress;

        public event EventHandler<SourcePlayErrorEventArgs> StreamError;

        public void SetCredentials(string token, string user, string pwd)
        {
            _token = token;
            _user = user;
            _password = pwd;
        }

        /// <summary>
        /// Shows the live images on a thread of their own until <see cref="StopLive"/>.
        /// </summary>
        public void StartLive()
        {
            RunStream(connection =>
            {
                connection.Send("live", ("compressionrate", _quality), ("sendinitialimage", "yes"));
                while (!_stopping)
                {
                    var image = connection.ReadImage();
                    if (image != null)
                    {
                        OnImageReceivedLive?.Invoke(image);
                    }
                }
            });
        }

        /// <summary>
        /// Stops the live images or the playback.
        /// </summary>
        public void StopLive()
        {
            _stopping = true;
            _streamConnection?.Dispose();
            _streamConnection = null;
        }

        /// <summary>
        /// Shows the recorded images of the span at their own pace, on a thread of their own.
        /// </summary>
        public void StartPlayback(DateTime startDate, DateTime endDate)
        {
            RunStream(connection => ReadRecording(connection, startDate, endDate, true));
        }

        public byte[] GetPictures(DateTime startDate, bool isLiveCapture)
        {
            using (var connection = Connect())
            {
                if (isLiveCapture)
                {
                    connection.Send("live", ("compressionrate", _quality), ("sendinitialimage", "yes"));
                }
                else
                {
                    connection.Send("goto", ("time", TimeConverter.ToLong(startDate)), ("compressionrate", _quality), ("keyframesonly", "no"));
                }

                return connection.ReadImage()?.Data;
            }
        }

        /// <summary>
        /// Downloads the recorded images of the span, reporting the seconds done. In playback the images are
        /// shown instead of kept.
        /// </summary>
        public MilestoneVideoStream GetVideoStream(DateTime startDate, DateTime endDate, bool isPlayback)
        {
            using (var connection = Connect())
            {
                return ReadRecording(connection, startDate, endDate, isPlayback);
            }
        }

        private MilestoneVideoStream ReadRecording(ImageServerConnection connection, DateTime startDate, DateTime endDate, bool isPlayback)
        {
            var video = new MilestoneVideoStream();
            var totalSeconds = (int)Math.Ceiling((endDate - startDate).TotalSeconds);
            connection.Send("goto", ("time", TimeConverter.ToLong(startDate)), ("compressionrate", _quality), ("keyframesonly", "no"));
            var image = connection.ReadImage();
            var shown = DateTime.Now;
            while (image != null && image.Time <= endDate && !(isPlayback && _stopping))
            {
                if (isPlayback)
                {
                    OnImageReceivedPlayback?.Invoke(image);
                }
                else
                {
                    video.Add(new MilestoneVideoFrame(image.Data, image.Time));
                    DownloadProgress?.Invoke(this, new ProgressEventArgs((int)(image.Time - startDate).TotalSeconds, totalSeconds));
                }

                var previous = image;
                connection.Send("next", ("compressionrate", _quality));
                image = connection.ReadImage();
                // The image server answers the last image again at the end of the recording.
                if (image == null || image.Time <= previous.Time)
                {
                    break;
                }

                if (isPlayback)
                {
                    var wait = (image.Time - previous.Time) - (DateTime.Now - shown);
                    if (wait > TimeSpan.Zero)
                    {
                        Thread.Sleep(wait);
                    }
                    shown = DateTime.Now;
                }
            }

            return video;
        }

        private ImageServerConnection Connect()
        {
            var connection = ImageServerConnection.Open(_camera.RecorderUri);
            var result = connection.Connect(_camera.Id, _user, _password, _token);
            if (result != IscErrorCode.Success)
            {
                connection.Dispose();
                throw new InvalidOperationException(result.ToString());
            }

            return connection;
        }

        /// <summary>
        /// Runs the stream on a background thread; a broken stream, unless stopped, raises
        /// <see cref="StreamError"/> with the window it was shown in.
        /// </summary>
        private void RunStream(Action<ImageServerConnection> stream)
        {
            StopLive();
            _stopping = false;
            var thread = new Thread(() =>
            {
                try
                {
                    using (var connection = Connect())
                    {
                        _streamConnection = connection;
                        stream(connection);
                    }
                }
                catch (Exception ex) when (ex is IOException || ex is SocketException || ex is InvalidOperationException || ex is ObjectDisposedException)
                {
                    if (!_stopping)
                    {
                        StreamError?.Invoke(this, new SourcePlayErrorEventArgs(ex.Message, _windowHandle));
                    }
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
