/*
 * Holds the settings of a device proxy connection (device, host and gate endpoints, timing,
 * password, name and logging) as plain settable properties, with no checks or defaults beyond each
 * type's own.
 */
using System.Net;

namespace Dratara.Infrastructure.Communication.Valnerio3Net.Views
{
    public class RacsProxyConfiguration
    {
        public int DeviceId { get; set; }
        public IPAddress DeviceIp { get; set; }
        public int DevicePort { get; set; }
        public IPAddress HostIp { get; set; }
        public ushort HostPort { get; set; }
        public IPAddress GateIp { get; set; }
        public ushort GatePort { get; set; }
        public int TransmissionTimeout { get; set; }
        public int SendingRepeats { get; set; }
        public int SessionTimeout { get; set; }
        public string NetworkPassword { get; set; }
        public string Name { get; set; }
        public bool EnableLogger { get; set; }
        public string LogFilePath { get; set; }
    }
}
