namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Specifies how the configuration should be loaded during startup.
	/// </summary>
	public enum StartupMode
	{
		/// <summary>
		/// Load the last local cached configuration.
		/// </summary>
		LocalConfiguration,

		/// <summary>
		/// Try to load the last local cached configuration or update it with the newest configuration from the server if not cached yet.
		/// </summary>
		TryUpdateConfiguration,
	}
}
