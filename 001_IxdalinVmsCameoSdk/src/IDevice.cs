namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Represents a device (camera, microphone, etc.) of VMS logical tree
	/// </summary>
	public interface IDevice
	{
		/// <summary>
		/// Gets displayed name
		/// </summary>
		string DisplayName { get; }

		/// <summary>
		/// Gets a network address to reach the device
		/// </summary>
		string NetworkAddress { get; }

		/// <summary>
		/// Gets an device instance identifier
		/// </summary>
		InstanceId Id { get; }
	}
}
