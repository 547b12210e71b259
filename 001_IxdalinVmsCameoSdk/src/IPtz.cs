namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Provides an access to PTZ camera features
	/// </summary>
	public interface IPtz
	{
		/// <summary>
		/// Provides an access to control PTZ camera.
		/// </summary>
		IPtzControl PtzControl { get; }

		/// <summary>
		/// Provides an access to VMS configuration of PTZ camera.
		/// </summary>
		IPtzSettings PtzSettings { get; }
	}
}
