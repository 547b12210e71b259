using System;

namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Identifies an instance of a device of VMS logical tree
	/// </summary>
	public class InstanceId
	{
		/// <summary>
		/// Creates instance of the <see cref="InstanceId"/>
		/// </summary>
		/// <param name="deviceId">Device identifier.</param>
		public InstanceId(Guid deviceId)
		{
			DeviceId = deviceId;
		}

		/// <summary>
		/// Gets device identifier
		/// </summary>
		public Guid DeviceId { get; private set; }
	}
}
