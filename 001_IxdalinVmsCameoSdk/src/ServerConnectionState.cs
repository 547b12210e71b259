namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Represents a connection state.
	/// </summary>
	public enum ServerConnectionState
	{
		/// <summary>
		/// The initial connection state. No status information about the connection state is currently available.
		/// </summary>
		Initial,

		/// <summary>
		/// The Management Server is online.
		/// </summary>
		Online,

		/// <summary>
		/// The Management Server is not online.
		/// </summary>
		Offline
	}
}
