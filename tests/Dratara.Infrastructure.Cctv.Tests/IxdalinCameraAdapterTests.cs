using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Exceptions;
using Dratara.Infrastructure.Cctv.Persistance;
using Ixdalin.Vms.CameoSdk.Core;
using Xunit;

namespace Dratara.Infrastructure.Cctv.Tests
{
    // Runs 029 through the loader against the video-management SDK core's stand-in (stubs/IxdalinVmsCameoSdkCore).
    public class IxdalinCameraAdapterTests
    {
        [Fact]
        public void LogsInToTheServerListsItsCamerasAsChannelsPlaysOneAndATestLoginChecksThePasswordAgain()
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

                // The monitors' preview plays a camera in a window and stops it (the stop overflowed the stack under Mono).
                var handle = adapter.StartPlay(adapter.GetChannels().First().Id, form.Handle, true);
                Assert.Equal("Gate", form.Controls.Cast<Control>().Single().Text);
                Assert.True(adapter.StopPlay(handle));
                Assert.Empty(form.Controls);
                adapter.Logout();

                // The device dialog's test login (forced) logs in again: a wrong password is refused once the
                // session has logged out (the started server took any password). Mono's Invoke wraps the refusal.
                loginData.Password = "1234";
                Assert.IsType<CameraProviderLoginException>(Record.Exception(() => adapter.Login(loginData, true))?.GetBaseException());
            }
        }
    }
}
