/*
 * Registers a server with two cameras, then loads the SDK from the test's own folder. It checks
 * that the SDK refuses a wrong password and starts with the right one. It also checks that the
 * cameras are listed in registration order and that a second SDK for the same parameters is
 * refused.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ixdalin.Vms.CameoSdk.Core;
using Xunit;

namespace Ixdalin.Vms.CameoSdk.Tests
{
    public class EntryPointTests
    {
        [Fact]
        public void SdkLoadsTheCoreFromItsFolderAndListsTheServersCameras()
        {
            StandInServer.Register("127.0.0.1:7000", "operator", "4321", new StandInCamera("Gate", 1), new StandInCamera("Yard", 2));
            var binPath = Path.GetDirectoryName(typeof(StandInServer).Assembly.Location);

            using (var form = new Form())
            {
                var parameters = new CameoSdkParameters(Guid.NewGuid().ToString(), binPath, true, form);
                var sdk = EntryPoint.GetSdk(parameters);

                Assert.Equal(StartupResult.WrongUserOrPassword, sdk.Startup("127.0.0.1:7000", "operator", "1234", StartupMode.TryUpdateConfiguration));
                Assert.Equal(StartupResult.Ok, sdk.Startup("127.0.0.1:7000", "operator", "4321", StartupMode.TryUpdateConfiguration));
                Assert.Equal(new[] { "Gate", "Yard" }, sdk.DeviceManager.GetDevices<ICamera>().Select(camera => camera.DisplayName));
                // GetSdk throws when called again with parameters already used.
                Assert.Throws<CameoSdkException>(() => EntryPoint.GetSdk(parameters));
            }
        }
    }
}
