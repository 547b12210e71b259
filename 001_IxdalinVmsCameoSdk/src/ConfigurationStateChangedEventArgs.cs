namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Provides data for the <see cref="ICameoSdk.ConfigurationStateChanged"/> event.
	/// </summary>
	public class ConfigurationStateChangedEventArgs : System.EventArgs
	{
		/// <summary>
		/// Creates a new instance of the <see cref="ConfigurationStateChangedEventArgs">ConfigurationStateChangedEventArgs</see> class.
		/// </summary>
		/// <param name="configurationState">The changed configuration state.</param>
		/// <param name="serverAddress">The address of the Management Server for which configuration state has changed.</param>
		public ConfigurationStateChangedEventArgs(ConfigurationState configurationState, string serverAddress)
		{
			// The constructor stores the value as given with no range check, so any
			// ConfigurationState value, including one outside the declared members, reaches
			// handlers unchanged.
			this.ConfigurationState = configurationState;
			// The address is not validated here; null or empty strings pass through to subscribers
			// as is.
			ServerAddress = serverAddress;
		}

		/// <summary>
		/// Gets the configuration state.
		/// </summary>
		public ConfigurationState ConfigurationState { get; private set; }

		/// <summary>
		/// Gets the address of the Management Server for which configuration state has changed.
		/// </summary>
		public string ServerAddress { get; private set; }
	}
}
