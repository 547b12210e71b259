namespace Dratara.Infrastructure.Fingerprint.Common
{
    /// <summary>
    /// A fingerprint reader found on the network.
    /// </summary>
    public class NetworkDeviceDTO
    {
        public string IPAddress { get; set; }

        public ushort Port { get; set; }

        public string Name { get; set; }

        public string FirmwareVersion { get; set; }
    }
}
