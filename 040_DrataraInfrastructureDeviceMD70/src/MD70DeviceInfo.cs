/*
 * Holds the MD70 name, version and description strings. FULL_NAME_11 equals the signature built
 * for a device that reports firmware 1.1.
 */
using Dratara.Infrastructure.Device;
using Dratara.Infrastructure.Device.RSCP.Mifare;

namespace Dratara.Infrastructure.Device.MD70
{
	public class MD70DeviceInfo
	{
		public const string NAME = "MD70 v1.x";
		public const string FULL_NAME_11 = "MD70 v1.x fv1.1";
		public const string VERSION = "v1.x";
		public const string FIRMWARE_VERSION_11 = "v1.1";
		public const string DESCRIPTION = "MD-70 v1.x fv1.x";
	}
}
