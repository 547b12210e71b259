namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Represents the current state of configuration.
	/// </summary>
	public enum ConfigurationState
	{
		/// <summary>
		/// No newer configuration is available.
		/// Retry to perform a startup to check if there is now an updated configuration.
		/// </summary>
		NoConfigurationAvailable,

		/// <summary>
		/// Configuration is up to date.
		/// </summary>
		UpToDate,

		/// <summary>
		/// There are newer configuration available.
		/// Retrying to perform a startup is optional. It should be performed when user decides to update.
		/// </summary>
		OutOfDateRestartOptional,

		/// <summary>
		/// There are newer configuration available.
		/// Retrying to perform a startup is mandatory.
		/// </summary>
		OutOfDateRestartMandatory,
	}
}
