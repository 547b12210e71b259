namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// How a device is reached; the channel tells which concrete parameters the object holds.
    /// A device's own parameters check their values in Validate.
    /// </summary>
    public class ConnectionParameters
    {
        public CommunicationChannelType ConnectionChannel { get; set; }

        public virtual void Validate()
        {
        }
    }
}
