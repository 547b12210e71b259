/*
 * Parameters of a device reached over the LAN; the RFT14 factory makes its TCP driver from them.
 */
namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// A device reached over the LAN.
    /// </summary>
    public class LanConnectionParameters : ConnectionParameters
    {
        public LanConnectionParameters()
        {
            ConnectionChannel = CommunicationChannelType.Lan;
        }

        public string IPAddress { get; set; }

        /// <summary>
        /// The ushort type keeps the port within 0 to 65535.
        /// </summary>
        public ushort Port { get; set; }

        public string CommunicationPassword { get; set; }
    }
}
