/*
 * Recognises an MD70 signature: CompareName returns true when this signature's own Name contains
 * "MD70".
 */
using Dratara.Infrastructure.Device.Utils.Signature;

namespace Dratara.Infrastructure.Device.MD70
{
	public class MD70DeviceSignature : Utils.Signature.DeviceSignature
	{
		public override bool CompareName(DeviceSignature deviceNameToCompare)
		{
			if (Name.Contains("MD70")) return true;

			return false;
		}
	}
}
