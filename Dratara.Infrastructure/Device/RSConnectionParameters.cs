namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// A device reached over an RS-485 serial line.
    /// </summary>
    public class RSConnectionParameters : ConnectionParameters
    {
        public RSConnectionParameters()
        {
            ConnectionChannel = CommunicationChannelType.Rs485;
        }

        public string Port { get; set; }

        public int BaudRate { get; set; }
    }
}
