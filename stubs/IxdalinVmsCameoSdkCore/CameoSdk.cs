// Stand-in for the SDK core's ICameoSdk (see CameoSdkLoader.cs).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixdalin.Vms.CameoSdk.Core
{
	internal class CameoSdk : ICameoSdk, IDeviceManager, IControlFactory, IExporterFactory
	{
		private StandInServer _server;
		private string _serverAddress;

		public StartupResult Startup(string serverAddress, string user, string password, StartupMode startupMode)
		{
			if (_server != null)
			{
				throw new CameoSdkException("The SDK is started already.");
			}
			var server = StandInServer.Find(serverAddress);
			if (server == null)
			{
				return StartupResult.NoConfigAvailable;
			}
			if (server.User != user || server.Password != password)
			{
				return StartupResult.WrongUserOrPassword;
			}
			_server = server;
			_serverAddress = serverAddress;
			ConnectionStateChanged?.Invoke(this, new ConnectionStateEventArgs(ServerConnectionState.Online, serverAddress));
			return StartupResult.Ok;
		}

		public void StartupAsync(string serverAddress, string user, string password, StartupMode startupMode)
		{
			StartupCompleted?.Invoke(this, new StartupCompletedEventArgs(Startup(serverAddress, user, password, startupMode)));
		}

		public void Shutdown()
		{
			_server = null;
		}

		public void ShutdownAsync()
		{
			Shutdown();
			ShutdownCompleted?.Invoke(this, EventArgs.Empty);
		}

		public event EventHandler<EventArgs> ShutdownCompleted;

		public event EventHandler<StartupCompletedEventArgs> StartupCompleted;

		public ServerConnectionState GetServerConnectionState(string serverAddress)
		{
			return _server != null && serverAddress == _serverAddress ? ServerConnectionState.Online : ServerConnectionState.Offline;
		}

		public ConfigurationState GetConfigurationState(string serverAddress)
		{
			return _server != null && serverAddress == _serverAddress ? ConfigurationState.UpToDate : ConfigurationState.NoConfigurationAvailable;
		}

		public event EventHandler<ConnectionStateEventArgs> ConnectionStateChanged;

		public event EventHandler<ConfigurationStateChangedEventArgs> ConfigurationStateChanged;

		public event EventHandler<EventArgs> ScheduleLogoffRequired;

		public IDeviceManager DeviceManager => this;

		public IControlFactory ControlFactory => this;

		public IMediaPlayerFactory MediaPlayerFactory => throw new NotSupportedException();

		public IExporterFactory ExporterFactory => this;

		private StandInServer Server => _server ?? throw new CameoSdkShutdownException("The SDK is not started.");

		public IDevice GetDevice(InstanceId instanceId)
		{
			return Server.Cameras.FirstOrDefault(camera => camera.Id.DeviceId == instanceId.DeviceId);
		}

		public IEnumerable<T> GetDevices<T>() where T : IDevice
		{
			return Server.Cameras.OfType<T>().ToList();
		}

		public IVideoCameoControl CreatePlaybackCameoControl(IMediaPlayer mediaPlayer)
		{
			throw new NotSupportedException();
		}

		public IVideoCameoControl CreateLiveCameoControl()
		{
			return new LiveCameoControl(Server);
		}

		public IExporter CreateMp4Exporter()
		{
			return new Exporter();
		}

		public IExporter CreateAsfExporter()
		{
			return new Exporter();
		}

		public IExporter CreateMovExporter()
		{
			return new Exporter();
		}
	}
}
