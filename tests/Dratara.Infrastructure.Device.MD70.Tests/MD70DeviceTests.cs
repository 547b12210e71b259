/*
 * Loads the MD70 driver factory through MEF from the driver's assembly and points LAN parameters
 * at a terminal started on the loopback address. The tests cover a configuration written and read
 * back over the connection, refusal of a wrong key and of an unauthorized read, and refusal of
 * another firmware version. They also cover the demo device, which needs no terminal. Each
 * terminal lives inside a using block, so it is disposed when its test ends.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.Net;
using Dratara.Infrastructure.Device.Utils.Signature;
using MD70Terminal.StandIn;
using Xunit;

namespace Dratara.Infrastructure.Device.MD70.Tests
{
    /// <summary>
    /// The MD70 driver as the configuration tools load it (the factory exported to MEF), against
    /// the stand-in terminal on this machine.
    /// </summary>
    public class MD70DeviceTests
    {
        /// <summary>
        /// The key each terminal is created with; a device given any other key must be refused.
        /// </summary>
        private const string CommunicationKey = "terminal key";

        /// <summary>
        /// A new container is built on every call, and GetExportedValue throws unless exactly one
        /// IDraneNoriceFactory is exported.
        /// </summary>
        private static IDraneNoriceFactory Factory()
        {
            return new CompositionContainer(new AssemblyCatalog(typeof(MD70DraneNorice).Assembly))
                .GetExportedValue<IDraneNoriceFactory>();
        }

        /// <summary>
        /// The port comes from the running terminal. Validate runs here, so bad parameters fail
        /// before Make is called.
        /// </summary>
        private static MD70LanConnectionParameters Lan(MD70Terminal.StandIn.MD70Terminal terminal, string key)
        {
            var parameters = new MD70LanConnectionParameters { IPAddress = IPAddress.Loopback.ToString(), Port = terminal.Port, CommunicationPassword = key };
            parameters.Validate();
            return parameters;
        }

        [Fact]
        public void ConfigurationWrittenOverHttpsReadsBackFromTheTerminal()
        {
            using (var terminal = new MD70Terminal.StandIn.MD70Terminal(CommunicationKey, "1.1"))
            {
                // Cast to the concrete driver type to reach Connect, IsOpen and Close.
                var device = (MD70DraneNorice)Factory().Make(Lan(terminal, CommunicationKey));
                Assert.True(device.Connect());

                var written = (MD70Configuration)device.CreateConfiguration().Default;
                written.DevObject1Comment = "Main entrance";
                written.QRKey = "0123456789ABCDEF";
                // WriteConfiguration reports success as 0.
                Assert.Equal(0, device.WriteConfiguration(written));
                var read = (MD70Configuration)device.ReadConfiguration();

                Assert.Equal("Main entrance", read.DevObject1Comment);
                Assert.Equal("0123456789ABCDEF", read.QRKey);
                // The connection stays open after the read. Close returns true and leaves IsOpen
                // false.
                Assert.True(device.IsOpen());
                Assert.True(device.Close());
                Assert.False(device.IsOpen());
            }
        }

        [Fact]
        public void TerminalRefusesAWrongKeyAnUnauthorizedReadAndAnotherFirmware()
        {
            using (var terminal = new MD70Terminal.StandIn.MD70Terminal(CommunicationKey, "1.1"))
            {
                var device = (MD70DraneNorice)Factory().Make(Lan(terminal, "another key"));
                // With a wrong key both Connect and a later ReadConfiguration throw
                // ApplicationException.
                Assert.Throws<ApplicationException>(() => device.Connect());
                Assert.Throws<ApplicationException>(() => device.ReadConfiguration());

                // started while the first still listens, so it never takes over the first's port (and its TLS session)
                using (var other = new MD70Terminal.StandIn.MD70Terminal(CommunicationKey, "2.0"))
                    Assert.Throws<DeviceSignatureVersionException>(() => Factory().Make(Lan(other, CommunicationKey)));
            }
        }

        [Fact]
        public void DemoDevicePlaysTheSelectedTerminalWithItsDefaults()
        {
            // DemoConnectionParameters choose the demo device by name, and no terminal is
            // involved.
            var device = (IMD70DraneNorice)Factory().Make(new DemoConnectionParameters { DeviceName = MD70DeviceInfo.NAME });

            var configuration = (MD70Configuration)device.ReadConfiguration();

            // The demo device's configuration must serialize the same as a fresh MD70 default.
            Assert.Equal(new MD70Configuration().Default.ToString(), configuration.ToString());
            // The demo signature is the device name itself.
            Assert.Equal(MD70DeviceInfo.NAME, ((MD70DemoDevice)device).GetSygnature());
            Assert.True(device.IsKeyParameter("00010008"));
            // Writing to the demo device also reports success as 0.
            Assert.Equal(0, device.WriteConfiguration(configuration));
        }
    }
}
