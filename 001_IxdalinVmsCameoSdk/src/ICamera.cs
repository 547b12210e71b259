namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Represents a camera item of VMS logical tree
	/// </summary>
	public interface ICamera : IDevice
	{
		/// <summary>
		/// Gets camera logical number
		/// </summary>
		int LogicalNumber { get; }

		/// <summary>
		/// Gets enterprise camera logical number
		/// </summary>
		int EnterpriseLogicalNumber { get; }

		/// <summary>
		/// Provides an access to underlying PTZ interfaces (like IPtzControl, IPtzSettings, etc.)
		/// </summary>
		IPtz Ptz { get; }
	}
}
