using Ixdalin.Vms.CameoSdk;
using DevExpress.Utils.Extensions;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Utils.Media.FFmpeg;
using Dratara.Presentation.Utils.Helpers;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Infrastructure.Cctv.Ixdalin
{
    public class IxdalinCameraPlayer : ICameraPlayer
    {
        #region Private Members
        /// <summary>
        /// Media player channel.
        /// </summary>
        private readonly string _channel;

        private IVideoCameoControl _cameoControl;

        private readonly ICameoSdk _sdk = null;

        private Control _control = null;

        private ICamera _cameraToPlay = null;

        private readonly IntPtr _windowHandle;

        private Invoker _containerControlInvoker;

        /// <summary>
        ///Shows whether dispose method should be called with BeginInvoke if form was disposed (closed before player) 
        ///Without this flag player freezes
        /// </summary>
        private bool _shouldStopBePerformedWithBeginInvoke = true;

        #endregion Private Members

        /// <summary>
        /// useMainStream is accepted but not stored; the live control picks its own stream.
        /// </summary>
        public IxdalinCameraPlayer(ICameoSdk sdk, string channel, IntPtr windowHandle, bool useMainStream)
        {
            _sdk = sdk;
            _windowHandle = windowHandle;
            _channel = channel;
        }

        public bool Play()
        {
            // Assumes at least one form is open; the first open form is used only to marshal onto
            // the UI thread.
            var parentForm = Application.OpenForms[0];
            if (parentForm.InvokeRequired)
            {
                // Pumps pending messages before the blocking invoke.
                Application.DoEvents();
                parentForm.InvokeSafe(new Action(PlayInternal));
            }
            else
            {
                PlayInternal();
            }

            // Non-zero means the live control was created and got a window handle.
            return RealPlayHandle != 0;
        }

        private void PlayInternal()
        {
            // Matches the camera by its device id text; if none matches, the control is given
            // null.
            _cameraToPlay = _sdk.DeviceManager.GetDevices<ICamera>().FirstOrDefault(dev => dev.Id.DeviceId.ToString() == _channel);
            // The handle must belong to a WinForms control in this process, or later calls will
            // fail.
            _control = Control.FromHandle(_windowHandle);
            _containerControlInvoker = new Invoker(_control);

            _cameoControl = _sdk.ControlFactory.CreateLiveCameoControl();
            _cameoControl.UIControl().Dock = DockStyle.Fill;
            // When the host window closes first, the embedded control's handle is destroyed and
            // cleanup runs from here.
            _cameoControl.UIControl().HandleDestroyed += OnHandleDestroyed;
            _cameoControl.SetCamera(_cameraToPlay);
            _control.Controls.Add(_cameoControl.UIControl());

            // The native handle of the embedded control doubles as the play handle.
            RealPlayHandle = _cameoControl.UIControl().Handle.ToInt64();
        }

        private void OnHandleDestroyed(object sender, EventArgs e)
        {
            try
            {
                //Дополнительный флаг необходим чтобы устранить возможность появления "фризов" при вызове ClearUiControl - методе
                //Компонента, в скрипте отсутсвует описание "фриза", но из-за того, что Dispose c Invoke выполняестся в
                // том же(основном) потоке приложения, это приводит к фризу
                _shouldStopBePerformedWithBeginInvoke = false;
                // Exceptions are swallowed because the container may already be torn down.
                _containerControlInvoker.InvokeOrRun(ClearUiControl);

            }
            catch (Exception) { }
        }

        public bool Stop()
        {
            PlayerStop();
            return true;
        }

        /// <summary>
        /// Clear User Control from embedded control.
        /// </summary>
        private void ClearUiControl()
        {
            try
            {
                // Skips cleanup when nothing was added, so a repeated stop is harmless.
                if (_control?.Controls.Count > 0)
                {
                    var ui = _cameoControl.UIControl();
                    // Detaches the camera before disposing so the live stream is released first, and
                    // the handle's handler, which the dispose raises to run this clear-up again.
                    _cameoControl.SetCamera(null);
                    ui.HandleDestroyed -= OnHandleDestroyed;
                    ui.Dispose();
                    _control.Controls.Clear();
                }
            }
            catch (CameoSdkShutdownException) { }
            catch (ObjectDisposedException) { }
        }

        /// <summary>
        /// Start stop player.
        /// </summary>
        private void PlayerStop()
        {
            if (_shouldStopBePerformedWithBeginInvoke)
            {
                // Queued asynchronously by default to avoid blocking the UI thread during stop.
                _containerControlInvoker.BeginInvokeOrRun(ClearUiControl);
            }
            else
            {
                _containerControlInvoker.InvokeOrRun(ClearUiControl);
            }

            // Resets to the default so each close event affects only one stop.
            _shouldStopBePerformedWithBeginInvoke = true;
        }

        public long RealPlayHandle { get; private set; }
        public IntPtr WindowHandle { get; }
        public string LastError { get; private set; }

        public event EventHandler<Dratara.Infrastructure.Utils.Media.FFmpeg.VideoSource.SourcePlayErrorEventArgs> StreamError;
    }
}
