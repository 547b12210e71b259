namespace Dratara.Infrastructure.Device.RFT.Common.Objects
{
    /// <summary>
    /// A reader that answered a network discovery.
    /// </summary>
    public class RFTDeviceDTO
    {
        public string IPAddress { get; set; }

        public ushort Port { get; set; }

        public string Name { get; set; }

        public string FirmwareVersion { get; set; }
    }
}
