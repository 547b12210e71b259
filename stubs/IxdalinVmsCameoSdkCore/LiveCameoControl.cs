// Stand-in for the SDK core's live video control (see CameoSdkLoader.cs): a plain panel that
// names the camera it shows.
using System;
using System.Windows.Forms;

namespace Ixdalin.Vms.CameoSdk.Core
{
	internal class LiveCameoControl : IVideoCameoControl
	{
		private readonly StandInServer _server;
		private readonly Label _control = new Label { TextAlign = System.Drawing.ContentAlignment.MiddleCenter };

		public LiveCameoControl(StandInServer server)
		{
			_server = server;
			ContentState = ContentState.Initial;
		}

		public Control UIControl()
		{
			return _control;
		}

		public ContentState ContentState { get; private set; }

		public event EventHandler<ContentStateChangedEventArgs> ContentStateChanged;

		public void SetCamera(ICamera camera)
		{
			_control.Text = camera?.DisplayName ?? string.Empty;
			ContentState = camera != null && _server.Cameras.Contains(camera) ? ContentState.ConnectionAvailable : ContentState.ConnectionNotAvailable;
		}

		public ISnapshotInfo GetSnapshot()
		{
			throw new NotSupportedException();
		}
	}
}
