namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// A demo connection: no device is reached, the named device model is played instead.
    /// </summary>
    public class DemoConnectionParameters : ConnectionParameters
    {
        public DemoConnectionParameters()
        {
            ConnectionChannel = CommunicationChannelType.Demo;
        }

        public string DeviceName { get; set; }
    }
}
