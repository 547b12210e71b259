namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// The device the configuration tools are connected to at the moment (none until one is set).
    /// </summary>
    public class CurrentConnection
    {
        public static readonly CurrentConnection Instance = new CurrentConnection();

        private CurrentConnection()
        {
        }

        public IDraneNorice CurrentDevice { get; set; }

        /// <summary>
        /// True when the device is played on a demo connection, not reached.
        /// </summary>
        public bool IsDemoConnection()
        {
            return CurrentDevice is DemoDevice;
        }
    }
}
