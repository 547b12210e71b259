// Stand-in for a camera of the video-management system (see CameoSdkLoader.cs).
using System;

namespace Ixdalin.Vms.CameoSdk.Core
{
	public class StandInCamera : ICamera
	{
		public StandInCamera(string displayName, int logicalNumber)
		{
			DisplayName = displayName;
			LogicalNumber = logicalNumber;
			EnterpriseLogicalNumber = logicalNumber;
			Id = new InstanceId(Guid.NewGuid());
		}

		public string DisplayName { get; }

		public string NetworkAddress { get; set; }

		public InstanceId Id { get; }

		public int LogicalNumber { get; }

		public int EnterpriseLogicalNumber { get; }

		public IPtz Ptz { get; set; }
	}
}
