using System;

namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Provides data for the <see cref="ICameoSdk.ConnectionStateChanged"/> event.
	/// </summary>
	public class ConnectionStateEventArgs : EventArgs
	{
		/// <summary>
		/// Creates a new instance of the <see cref="ConnectionStateEventArgs">ConnectionStateEventArgs</see> class.
		/// </summary>
		/// <param name="serverConnectionState">Changed connection state.</param>
		/// <param name="serverAddress">The address of the Management Server for which the connection state has changed.</param>
		public ConnectionStateEventArgs(ServerConnectionState serverConnectionState, string serverAddress)
		{
			// No validation is done, so the connection state and a null or empty address reach
			// handlers exactly as passed in.
			this.ServerConnectionState = serverConnectionState;
			// Handlers should match on this address, since each event carries the state of one
			// Management Server only.
			ServerAddress = serverAddress;
		}

		/// <summary>
		/// Gets the changed connection state.
		/// </summary>
		public ServerConnectionState ServerConnectionState { get; private set; }

		/// <summary>
		/// Gets the address of the Management Server for which connection state has changed.
		/// </summary>
		public string ServerAddress { get; private set; }
	}
}
