using System;

namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Represents an instance of Client API
	/// </summary>
	public interface ICameoSdk
    {
	    /// <summary>
	    /// Start up the SDK.
	    /// </summary>
	    /// <param name="serverAddress">The address of the Management Server the SDK should connect to.</param>
	    /// <param name="user">Username of the current Operator</param>
	    /// <param name="password">Password for the selected user.</param>
	    /// <param name="startupMode">The startup mode.</param>
	    StartupResult Startup(string serverAddress, string user, string password, StartupMode startupMode);

		/// <summary>
		/// Start up the SDK asynchronously.
		/// </summary>
		/// <param name="serverAddress">The address of the Management Server the SDK should connect to.</param>
		/// <param name="user">Username of the current Operator</param>
		/// <param name="password">Password for the selected user.</param>
		/// <param name="startupMode">The startup mode.</param>
		/// <remarks>Use the <see cref="StartupCompleted"/> event in order to get a result.</remarks>
		void StartupAsync(string serverAddress, string user, string password, StartupMode startupMode);

		/// <summary>
		/// Shut down the SDK.
		/// </summary>
		void Shutdown();

		/// <summary>
		/// Shut down the SDK asynchronously.
		/// </summary>
		/// <remarks>Use the <see cref="ShutdownCompleted"/> event in order to get a result.</remarks>
		void ShutdownAsync();

		/// <summary>
		/// Occurs when the asynchronous shutdown process has completed.
		/// </summary>
		/// <remarks>A Shutdown may be initiated with the <see cref="ShutdownAsync"/>method.</remarks>
		event EventHandler<EventArgs> ShutdownCompleted;

		/// <summary>
		/// Occurs when the asynchronous startup process has completed.
		/// </summary>
		/// <remarks>A Startup may be initiated with the <see cref="StartupAsync"/> method.</remarks>
		event EventHandler<StartupCompletedEventArgs> StartupCompleted;

		/// <summary>
		/// Gets the current connection state of the Management Server which is identified by the address.
		/// </summary>
		/// <param name="serverAddress">The address of the Management Server.</param>
		/// <returns>The current connection state of the SDK.</returns>
		ServerConnectionState GetServerConnectionState(string serverAddress);

		/// <summary>
		/// Gets the configuration state of the Management Server which is identified by the address.
		/// </summary>
		/// <param name="serverAddress">The address of the Management Server.</param>
		/// <returns>The current configuration state of the SDK.</returns>
		ConfigurationState GetConfigurationState(string serverAddress);

		/// <summary>
		/// Occurs when the connection state to the Management Server has changed.
		/// </summary>
		event EventHandler<ConnectionStateEventArgs> ConnectionStateChanged;

		/// <summary>
		/// Occurs when the configuration state has changed.
		/// </summary>
		event EventHandler<ConfigurationStateChangedEventArgs> ConfigurationStateChanged;

	    /// <summary>
	    /// This event has no arguments, so the handler must query the SDK itself for any state it
	    /// needs.
	    /// </summary>
	    event EventHandler<EventArgs> ScheduleLogoffRequired;

	    /// <summary>
	    /// Gets manager that provides an access to VMS devices
	    /// </summary>
	    IDeviceManager DeviceManager { get; }

	    /// <summary>
	    /// Gets factory instance to create instances of Cameo UI controls.
	    /// </summary>
	    IControlFactory ControlFactory { get; }

	    /// <summary>
	    /// Gets factory instance to create instances of media players.
	    /// </summary>
	    IMediaPlayerFactory MediaPlayerFactory { get; }

	    /// <summary>
	    /// Gets factory instance to create instances of exporters.
	    /// </summary>
	    IExporterFactory ExporterFactory { get; }
    }
}
