using Dratara.Infrastructure.Cctv.Common;

namespace Dratara.Infrastructure.Cctv.Onvif
{
    /// <summary>
    /// A device that answered the discovery: the host and port of its device service.
    /// </summary>
    public class OnvifDeviceUri : IDeviceUri
    {
        public OnvifDeviceUri(string host, int port)
        {
            Host = host;
            Port = port;
        }

        public string Host { get; }

        public int Port { get; }
    }
}
