/*
 * Finds fingerprint readers on the network and builds device wrappers from connection parameters.
 * Discovery results are copied into NetworkDeviceDTO objects, and CreateDevice passes the
 * parameters to the RFT14 factory before wrapping the reader it returns.
 */
using System.Collections.Generic;
using System.Linq;
using NLog;
using Dratara.Infrastructure.Communication.RFT.Implementation;
using Dratara.Infrastructure.Device;
using Dratara.Infrastructure.Device.RFT14;
using Dratara.Infrastructure.Fingerprint.Common;

namespace Dratara.Infrastructure.Fingerprint.RFT1000
{
    public class RFT1000FingerprintDeviceProvider : IFingerprintDeviceProvider
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Each call runs a new discovery and returns a new list. Only the IP address, port, name
        /// and firmware version are copied from each result.
        /// </summary>
        public IList<NetworkDeviceDTO> GetDevices() => new RFTDeviceDiscover().Discover()
            .Select(rftDeviceDto => new NetworkDeviceDTO
            {
                IPAddress = rftDeviceDto.IPAddress,
                Port = rftDeviceDto.Port,
                Name = rftDeviceDto.Name,
                FirmwareVersion = rftDeviceDto.FirmwareVersion
            })
            .ToList();

        /// <summary>
        /// If the factory returns something other than RFT14DraneNoriceLan, the "as" cast yields
        /// null and the device wraps null.
        /// </summary>
        public IFingerprintDevice CreateDevice(ConnectionParameters connectionParameters)
            => new RFT1000FingerprintDevice(((IDraneNoriceFactory) new RFT14DraneNoriceFactory()).Make(connectionParameters) as RFT14DraneNoriceLan);
    }
}
