using System.Collections.Generic;
using Dratara.Infrastructure.Device;

namespace Dratara.Infrastructure.Fingerprint.Common
{
    /// <summary>
    /// Finds the readers of one model on the network and makes their drivers; the application
    /// registers one per model name.
    /// </summary>
    public interface IFingerprintDeviceProvider
    {
        IList<NetworkDeviceDTO> GetDevices();

        IFingerprintDevice CreateDevice(ConnectionParameters connectionParameters);
    }
}
