namespace Dratara.Infrastructure.Device.Utils.Signature
{
    /// <summary>
    /// Checks that the connected device is the one selected; throws when it is not.
    /// </summary>
    public interface ISignatureCheck
    {
        void Check(string selectedDeviceSignatureStr, string connectedDeviceSignatureStr);
    }
}
