using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Dratara.Infrastructure.Communication.QuateLio;
using Dratara.Infrastructure.Communication.Valnerio3Net.Core.Communication.Implementation;
using Dratara.Infrastructure.Communication.Valnerio3Net.Core.Finder;
using Valnerio3Device;
using Xunit;

namespace Dratara.Infrastructure.Communication.Valnerio3Net.Tests
{
    // Runs against the LAN device stand-in (stubs/Valnerio3Device) on 127.0.0.1.
    public class RacsValnerioDeviceFinderTests
    {
        private static ushort FreePort()
        {
            var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            var port = (ushort)((IPEndPoint)probe.Client.LocalEndPoint).Port;
            probe.Close();
            return port;
        }

        [Fact]
        public void FindsTheDeviceThenReadsAndSetsAProperty()
        {
            var properties = new Dictionary<string, string>
            {
                { "01:NA", "DEV" }, { "01:OB", "01" }, { "01:SN", "0042" }, { "01:DE", "Hall" }
            };
            using (new LanValnerio3Device(IPAddress.Loopback, FreePort(), "RACS5", "secret", properties))
            using (var manager = new QuateLioManager("PC", "1.0", new List<string>()))
            {
                manager.CreateListenSlot(IPAddress.Loopback, FreePort());
                var finder = new RacsValnerioDeviceFinder(new QuateLioConnectionParameters
                {
                    QuateLioManager = manager, CommunicationTimeout = 5000, CommunicationPassword = "secret"
                });

                var device = Assert.Single(finder.Find());
                Assert.Equal("DEV", device.Name);
                Assert.Equal("0042", device.SerialNumber);

                string value = "Gate";
                Assert.True(device.SetObjectProperty(1, "DE", ref value));
                Assert.True(device.ReadObjectProperty(1, "DE", out value));
                Assert.Equal("Gate", value);
                Assert.False(device.ReadObjectProperty(1, "XX", out value));
                device.Disconnect();
            }
        }
    }
}
