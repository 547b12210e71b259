using System.Collections.Generic;

namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Provides an access to devices of VMS logical tree
	/// </summary>
	public interface IDeviceManager
	{
		/// <summary>
		/// Returns a device of specified type by instance identifier
		/// </summary>
		/// <returns>A device</returns>
		IDevice GetDevice(InstanceId instanceId);

		/// <summary>
		/// Gets a collection of devices of specified type
		/// </summary>
		/// <typeparam name="T">Type of device</typeparam>
		/// <returns>A collection of devices of specified type</returns>
		IEnumerable<T> GetDevices<T>()  where T: IDevice;
	}
}
