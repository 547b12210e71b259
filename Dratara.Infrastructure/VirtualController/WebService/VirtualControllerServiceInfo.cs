namespace Dratara.Infrastructure.VirtualController.WebService
{
    /// <summary>
    /// Where a virtual controller service listens, and the security mode of its connection.
    /// </summary>
    public class VirtualControllerServiceInfo
    {
        public VirtualControllerServiceInfo(string address, int port, byte securityMode)
        {
            Address = address;
            Port = port;
            SecurityMode = securityMode;
        }

        public string Address { get; }

        public int Port { get; }

        public byte SecurityMode { get; }
    }
}
