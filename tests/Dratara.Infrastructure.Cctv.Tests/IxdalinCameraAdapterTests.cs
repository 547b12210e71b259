using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Persistance;
using Ixdalin.Vms.CameoSdk.Core;
using Xunit;

namespace Dratara.Infrastructure.Cctv.Tests
{
    // Runs 029 through the loader against the video-management SDK core's stand-in (stubs/IxdalinVmsCameoSdkCore).
    public class IxdalinCameraAdapterTests
    {
        [Fact]
        public void LogsInToTheServerAndListsItsCamerasAsChannels()
        {
            StandInServer.Register("127.0.0.1:7001", "operator", "4321", new StandInCamera("Gate", 1), new StandInCamera("Yard", 2));
            var sdkPath = Path.GetDirectoryName(typeof(StandInServer).Assembly.Location);

            using (var form = new Form())
            {
                form.Show();
                var adapter = CameraProviderFactories.Instance.GetFactory("Ixdalin VMS Camera Provider").CreateAdapter();
                var loginData = new CctvLoginData
                {
                    Address = "127.0.0.1:7001", User = "operator", Password = "4321",
                    AdditionalParameters = new CctvDeviceAdditionalParameters { Path = sdkPath }.Serialize()
                };

                Assert.True(adapter.Login(loginData));
                Assert.Equal(new[] { "Gate", "Yard" }, adapter.GetChannels().Select(channel => channel.Description));
                adapter.Logout();
            }
        }
    }
}
