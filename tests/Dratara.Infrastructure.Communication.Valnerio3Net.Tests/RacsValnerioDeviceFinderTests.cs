using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Dratara.Infrastructure.Communication.QuateLio;
using Dratara.Infrastructure.Communication.Valnerio3Net.Core.Communication.Implementation;
using Dratara.Infrastructure.Communication.Valnerio3Net.Core.Finder;
using Dratara.Infrastructure.Communication.Valnerio3Net.Views;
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

        private static RacsValnerioDeviceView View(QuateLioManager manager, ushort port)
        {
            return new RacsValnerioDeviceView(new QuateLioConnectionParameters
            {
                QuateLioManager = manager, CommunicationTimeout = 5000, CommunicationPassword = "secret",
                IPAddress = IPAddress.Loopback.ToString(), Port = port
            });
        }

        // A session the device refuses, or ends itself, is asked for again on the next transaction.
        [Fact]
        public void ARefusedOrEndedSessionIsRequestedAgain()
        {
            ushort refusingPort = FreePort(), devicePort = FreePort();
            var key = new byte[16];
            Encoding.ASCII.GetBytes("secret").CopyTo(key, 0);
            var properties = new Dictionary<string, string> { { "01:NA", "DEV" } };
            using (var refusing = new QuateLioManager("RACS5", "1.0", new List<string>()))
            using (var device = new LanValnerio3Device(IPAddress.Loopback, devicePort, "RACS5", "secret", properties))
            using (var manager = new QuateLioManager("PC", "1.0", new List<string>()))
            {
                refusing.SetSecretKey(key);
                refusing.OnSessionRequested += (gateIP, gatePort, remoteIP, remotePort, name) =>
                    refusing.RejectSession(gateIP, gatePort, remoteIP, remotePort, 1);
                refusing.CreateListenSlot(IPAddress.Loopback, refusingPort, false);
                manager.CreateListenSlot(IPAddress.Loopback, FreePort(), false);

                using (var refused = View(manager, refusingPort))
                {
                    var connects = Task.Run(() => !refused.Connect() && !refused.Connect());
                    Assert.True(connects.Wait(5000), "the second connect waited for ever");
                    Assert.True(connects.Result);
                }

                using (var view = View(manager, devicePort))
                {
                    Assert.True(view.Connect());
                    device.ReleaseSessions();
                    for (var waited = 0; view.IsConnected() && waited < 5000; waited += 10)
                        Thread.Sleep(10);
                    string value;
                    Assert.True(view.ReadObjectProperty(1, "NA", out value));
                    Assert.Equal("DEV", value);
                }
            }
        }
    }
}
