namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// How a device is reached; the channel tells which concrete parameters the object holds.
    /// </summary>
    public class ConnectionParameters
    {
        public CommunicationChannelType ConnectionChannel { get; set; }
    }
}
