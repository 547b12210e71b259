namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Represents the direction of the playhead movement.
	/// </summary>
	public enum PlaybackDirection
	{
		/// <summary>
		/// Playback direction is forward.
		/// </summary>
		Forward,

		/// <summary>
		/// Playback direction is backward.
		/// </summary>
		Backward
	}
}
