using System;

namespace Dratara.Infrastructure.Device.Utils.Signature
{
    /// <summary>
    /// The connected device's name or firmware version is one that no driver supports.
    /// </summary>
    public class DeviceSignatureVersionException : Exception
    {
        public DeviceSignatureVersionException()
            : base("Unsupported device signature version.")
        {
        }
    }
}
