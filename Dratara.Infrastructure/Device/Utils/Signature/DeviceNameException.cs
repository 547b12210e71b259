using System;

namespace Dratara.Infrastructure.Device.Utils.Signature
{
    /// <summary>
    /// The connected device is another device than the one selected.
    /// </summary>
    public class DeviceNameException : Exception
    {
        public DeviceNameException(string selectedDeviceSignature, string connectedDeviceSignature)
            : base("Selected device: " + selectedDeviceSignature + ", connected device: " + connectedDeviceSignature)
        {
        }
    }
}
