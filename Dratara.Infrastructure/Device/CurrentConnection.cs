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
    }
}
