/*
 * Wraps a Milestone video management server for a Windows Forms client: it logs in through
 * NtlmConnection, loads the camera list from the server configuration, and serves live view,
 * playback, clip export and single pictures through MilestonePlayer objects. Login must come
 * first, because every player receives the session token and the stored user name and password.
 * The lookup methods load the camera list on first use. Players bound to a window are cached by
 * the hash of the window handle so that Stop can find them, while export and picture players are
 * created fresh for each call. Stream errors from window players and download progress are
 * re-raised as this service's own events.
 */
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Milestone.ServerCommandService;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Utils.Media;
using Dratara.Infrastructure.Utils.Media.FFmpeg.Recorder;
using Dratara.Infrastructure.Utils.Media.FFmpeg.VideoSource;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Infrastructure.Cctv.Milestone
{
    public class MilestoneService : IMilestoneService, IDisposable
    {
        /// <summary>
        /// One player per window, keyed by the hash of the window handle. GetMilestonePlayer
        /// returns the cached player for a window whatever camera or quality a later call asks for,
        /// and only MilestonePlayerStop removes entries.
        /// </summary>
        private readonly Dictionary<int, IMilestonePlayer> _playersByWindowHashes = new();

        private NtlmConnection _ntlmConnection;
        /// <summary>
        /// Kept so the next login can be compared against them, and handed to every player through
        /// SetCredentials.
        /// </summary>
        private string _username;
        private string _password;
        private int _port;


        public void MilestoneLogin(CctvLoginData cctvLoginData, bool forceLogin)
        {
            // The existing session is reused only when it is still logged in, the user, password
            // and port are unchanged and forceLogin is false. The address is not part of this
            // comparison.
            if (_ntlmConnection?.CurrentLoginInfo != null &&
                cctvLoginData.User == _username &&
                cctvLoginData.Password == _password &&
                cctvLoginData.Port == _port && 
                !forceLogin)
            {
                return;
            }

            // Ends any previous session before replacing it, so only one connection stays logged
            // in.
            _ntlmConnection?.Logout();
            _username = cctvLoginData.User;
            _password = cctvLoginData.Password;
            _port = cctvLoginData.Port;

            _ntlmConnection = new NtlmConnection(cctvLoginData);
            _ntlmConnection.Login();
            // LoginStatus holds the token that GetMilestoneCameras and every player read.
            LoginStatus = _ntlmConnection.CurrentLoginInfo;
        }

        public LoginInfoObject? LoginStatus { get; private set; }

        public void MilestoneLogout()
        {
            _ntlmConnection?.Logout();
        }

        public List<MilestoneCameraChannel>? MilestoneCameras { get; private set; }

        public void GetMilestoneCameras()
        {
            // The list is reset before the token check, so without a login it ends up empty rather
            // than null. The lookup methods reload it only while it is null.
            MilestoneCameras = new List<MilestoneCameraChannel>();

            if (LoginStatus?.Token is null) { return; }

            _ntlmConnection.GetConfiguration(LoginStatus.Token);

            var recorders = _ntlmConnection.ConfigurationInfo_CServer.Recorders;

            foreach (var recorder in recorders)
            {
                // Each camera becomes a channel whose Id is its device id as text and whose
                // address is the web server of the recorder that owns it.
                MilestoneCameras.AddRange(recorder.Cameras.Select(cameraInfo =>
                    new MilestoneCameraChannel(cameraInfo.DeviceId.ToString(), cameraInfo.Name,
                        new Uri(recorder.WebServerUri), false)));
            }
        }

        public void MilestonePlayerStart(string cameraId, nint windowHandle, bool useMainStream)
        {
            // DrawControl wraps the target window, and the player's callback draws each live frame
            // into it.
            DrawControl ctrl = new DrawControl(windowHandle);

            if (MilestoneCameras == null) { GetMilestoneCameras(); }
            var camera = MilestoneCameras?.FirstOrDefault(w => w.Id == cameraId);

            if (camera is null) { return; }

            // 100 and 102 are the same codes that ImageQualityToInt returns for High and Low.
            var player = GetMilestonePlayer(camera, windowHandle, useMainStream ? 100 : 102);

            player.OnImageReceivedLive += (object data) =>
            {
                // Each live frame arrives as an ImageInfo whose bytes are decoded to a Bitmap
                // before drawing.
                Bitmap bitmap = (Bitmap)BitmapConverters.ToImage(((ImageInfo)data).Data);

                ctrl.Draw(bitmap);
            };

            player.StartLive();
        }

        public void MilestonePlayback(string cameraId, DateTime startDate, DateTime endDate, nint windowHandle)
        {
            if (MilestoneCameras == null) { GetMilestoneCameras(); }
            var camera = MilestoneCameras?.FirstOrDefault(w => w.Id == cameraId);

            if (camera is null) { return; }

            var player = GetMilestonePlayer(camera, windowHandle, 100);

            // Looked up once; its DisplayRectangle sets the size that every playback frame is
            // scaled to.
            var formCtrl = Control.FromHandle(windowHandle);

            player.OnImageReceivedPlayback += (object data) =>
            {
                // A Graphics and an image are created and disposed for every frame, and the frame
                // is drawn with smoothing turned off.
                using var gr = Graphics.FromHwnd(windowHandle);
                using var image = BitmapConverters.ToImage(((ImageInfo)data).Data);

                gr.SmoothingMode = SmoothingMode.None;

                gr.DrawImage(image, formCtrl.DisplayRectangle);
            };

            player.StartPlayback(startDate, endDate);
        }

        /// <summary>
        /// Returns the player already cached for this window, if there is one. Otherwise it builds
        /// a player with the session token and credentials, forwards its stream errors and caches
        /// it. LoginStatus.Token is read here, so a new player needs a prior successful login.
        /// </summary>
        private IMilestonePlayer GetMilestonePlayer(MilestoneCameraChannel camera, nint windowHandle, int quality)
        {
            int windowHash = windowHandle.GetHashCode();

            var kvpPlayer = _playersByWindowHashes.FirstOrDefault(w => w.Key == windowHash);

            if (kvpPlayer.Value is not null) { return kvpPlayer.Value; }

            MilestonePlayer player = new MilestonePlayer(camera, quality, windowHandle);
            player.SetCredentials(LoginStatus.Token, _username, _password);
                    
            player.StreamError += PlayStreamError;       

            _playersByWindowHashes.Add(windowHash, player);

            return player;
        }

        public event EventHandler<ProgressEventArgs> DownloadProgress;

        public event EventHandler<SourcePlayErrorEventArgs> Error;

        private void PlayStreamError(object? sender, SourcePlayErrorEventArgs e)
        {
            // Re-raised with this service as sender; only the window handle is kept from the
            // original arguments.
            Error?.Invoke(this, new SourcePlayErrorEventArgs(null, e.WindowHandle));
        }

        /// <summary>
        /// Window-less variant used for export and pictures. It is neither cached nor wired to
        /// StreamError, so each call gets a fresh player.
        /// </summary>
        private IMilestonePlayer GetMilestonePlayer(MilestoneCameraChannel camera, int quality)
        {
            MilestonePlayer player = new MilestonePlayer(camera, quality);
            player.SetCredentials(LoginStatus.Token, _username, _password);
            return player;
        }


        public string GetMilestoneVideo(string cameraId, DateTime startDate, DateTime endDate)
        {
            if (MilestoneCameras == null) { GetMilestoneCameras(); }
            var camera = MilestoneCameras?.FirstOrDefault(w => w.Id == cameraId);

            if (camera is null) { return ""; }

            string filename = GetTmpAviFile();

            var player = GetMilestonePlayer(camera, 100);

            // Progress is forwarded only while GetVideoStream runs, and the handler is removed
            // right after.
            player.DownloadProgress += RaiseProgressEvent;

            var video = player.GetVideoStream(startDate, endDate, false);

            player.DownloadProgress -= RaiseProgressEvent;

            // An empty string means no clip: an unknown camera, no stream, or fewer than three
            // frames.
            if (video is null || video.VideoFrames.Count() < 3) { return ""; }

            // Frame bytes are copied out before the video is disposed, because the encoder reads
            // them afterwards.
            List<byte[]> pictures = video.VideoFrames.Select(milestoneVideoFrame => milestoneVideoFrame.VideoBytes.ToArray()).ToList();
            video.Dispose();

            using (FFmpegFrameEncoder videoFrameEncoder = new FFmpegFrameEncoder(pictures, filename))
            {
                // The stream is written only when the output opens, but the file name is returned
                // either way.
                if (videoFrameEncoder.InitOutput())
                {
                    videoFrameEncoder.CreateStream();
                }
            }
            return filename;
        }

        private void RaiseProgressEvent(object? sender, ProgressEventArgs e)
        {
            DownloadProgress?.Invoke(this, e);
        }

        private string GetTmpAviFile()
        {
            // A new temp file name with its extension changed, so tmpAB12.tmp becomes tmpAB12.mp4.
            return Path.ChangeExtension(Path.GetTempFileName(), "mp4");
        }

        public IEnumerable<byte>? GetMilestonePicture(string cameraId, DateTime startDate, ImageQuality? imageQuality)
        {
            if (MilestoneCameras == null) { GetMilestoneCameras(); }
            var camera = MilestoneCameras?.FirstOrDefault(w => w.Id == cameraId);

            if (camera is null) { return null; }
            int quality = ImageQualityToInt(imageQuality);
            var player = GetMilestonePlayer(camera, quality);

            return player.GetPictures(startDate, false);
        }

        /// <summary>
        /// Same lookup as GetMilestonePicture, but it passes DateTime.MinValue as the time with the
        /// live flag set.
        /// </summary>
        public IEnumerable<byte>? GetMilestonePictureLive(string cameraId, ImageQuality? imageQuality)
        {
            if (MilestoneCameras == null) { GetMilestoneCameras(); }
            var camera = MilestoneCameras?.FirstOrDefault(w => w.Id == cameraId);

            if (camera is null) { return null; }

            int quality = ImageQualityToInt(imageQuality);

            var player = GetMilestonePlayer(camera, quality);

            return player.GetPictures(DateTime.MinValue, true);
        }

        /// <summary>
        /// Maps Low to 102, Medium to 101 and High to 100. Null or any other value falls back to
        /// 100.
        /// </summary>
        private int ImageQualityToInt(ImageQuality? imageQuality)
        {
            if (imageQuality is not null)
            {
                switch (imageQuality)
                {
                    case ImageQuality.Low:
                        return 102;
                    case ImageQuality.Medium:
                        return 101;
                    case ImageQuality.High:
                        return 100;
                }
            }
            return 100;
        }

        public void MilestonePlayerStop(long realPlayHandle)
        {
            // The handle is compared with the stored window-hash keys. On a match, live view stops
            // and the cache entry is dropped, so the window can get a new player.
            var kvpPlayer = _playersByWindowHashes.FirstOrDefault(w => w.Key == realPlayHandle);

            var player = kvpPlayer.Value;

            if (player is not null)
            {
                player.StopLive();
                _playersByWindowHashes.Remove(kvpPlayer.Key);
            }

            IntPtr ptr = (nint)realPlayHandle;
            // When the handle maps to a Windows Forms control, its child controls are cleared on
            // the UI thread.
            var ctrl = Control.FromHandle(ptr);
            if (ctrl is not null)
            {
                SafeControlInvoke(ctrl, () => { ctrl.Controls.Clear(); });
            }
        }

        /// <summary>
        /// Runs method on the control's UI thread, asynchronously through BeginInvoke when called
        /// from another thread. It does nothing when the control or its form has no live handle.
        /// </summary>
        void SafeControlInvoke(Control control, MethodInvoker method)
        {
            // no invoking required
            if (control == null || control.IsDisposed || !control.IsHandleCreated)
                return;

            var form = control.FindForm();
            if (form == null || !form.IsHandleCreated)
                return;

            if (control.InvokeRequired)
                control.BeginInvoke(method);
            else
                method();
        }


        /// <summary>
        /// Only drops references. It neither logs out nor stops players, so the server session ends
        /// only through MilestoneLogout.
        /// </summary>
        public void Dispose()
        {
            _ntlmConnection = null;
            LoginStatus = null;
            MilestoneCameras = null;
        }
    }
}
