/*
 * Wraps the selected and the connected signature strings in MD70DeviceSignature objects and calls
 * the connected one's CompareName. When that check fails, it throws DeviceNameException carrying
 * both strings.
 */
namespace Dratara.Infrastructure.Device.MD70
{
	using Utils.Signature;
	public class MD70DeviceSigantureCheck : ISignatureCheck
	{
		public void Check(string selectedDeviceSignatureStr, string connectedDeviceSignatureStr)
		{
			MD70DeviceSignature selectedSignature = new MD70DeviceSignature();
			selectedSignature.SignatureValue = selectedDeviceSignatureStr;

			MD70DeviceSignature connectedSignature = new MD70DeviceSignature();
			connectedSignature.SignatureValue = connectedDeviceSignatureStr;

			if (!connectedSignature.CompareName(selectedSignature))
				throw new DeviceNameException(selectedSignature.SignatureValue, connectedSignature.SignatureValue);

		}
	}
}
