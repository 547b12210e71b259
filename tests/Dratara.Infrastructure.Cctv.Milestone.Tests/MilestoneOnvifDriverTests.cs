/*
 * Runs the ONVIF bridge provider through the provider loader against a local ONVIF camera object.
 * The first test checks the loader's registered info and that the factory yields the ONVIF adapter
 * type. The second logs in with a wrong and then a right password, lists two channels, captures a
 * still, and starts and stops a live stream in a form's window.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CameraStandIns;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Exceptions;
using Dratara.Infrastructure.Cctv.Persistance;
using Xunit;

namespace Dratara.Infrastructure.Cctv.Milestone.Tests
{
    public class MilestoneOnvifDriverTests
    {
        [Fact]
        public void TheLoaderListsTheBridgeWhoseFactoryMakesAnOnvifAdapter()
        {
            var info = CameraProviderFactories.Instance.GetProviderInfo("Milestone ONVIF Bridge Camera Provider");
            Assert.Equal(580, info.DefaultPort);

            using (var adapter = CameraProviderFactories.Instance.GetFactory("Milestone ONVIF Bridge Camera Provider").CreateAdapter())
            {
                Assert.Equal("Dratara.Infrastructure.Cctv.Onvif.OnvifCameraAdapter", adapter.GetType().FullName);
            }
        }

        [Fact]
        public void TheBridgeRefusesAWrongPasswordThenListsTheCamerasSourcesTakesAPictureAndPlaysItsStream()
        {
            // The camera takes user admin and password 4321 and offers 2 channels, which is why
            // ids 1 and 2 are expected.
            using (var camera = new OnvifCameraStandIn("admin", "4321", 2))
            using (var adapter = CameraProviderFactories.Instance.GetFactory("Milestone ONVIF Bridge Camera Provider").CreateAdapter())
            using (var window = new Form())
            {
                var loginData = new CctvLoginData { Address = "127.0.0.1", Port = camera.Port, User = "admin", Password = "1234" };
                // The wrong password must throw rather than return false; the same login data is
                // then reused with the password corrected.
                Assert.Throws<CameraProviderLoginException>(() => adapter.Login(loginData));
                loginData.Password = "4321";

                Assert.True(adapter.Login(loginData));
                Assert.Equal(new[] { "1", "2" }, adapter.GetChannels().Select(c => c.Id));
                using (var bitmap = new Bitmap(new MemoryStream(adapter.CapturePicture("2", null).Stream)))
                {
                    Assert.Equal(new Size(320, 240), bitmap.Size);
                }
                var play = adapter.StartPlay("2", window.Handle, true);
                // The camera may count the player only after StartPlay returns, so this polls up
                // to 50 times at 100 ms, about 5 s, before asserting one player.
                for (var i = 0; i < 50 && camera.Players == 0; i++)
                {
                    System.Threading.Thread.Sleep(100);
                }
                Assert.Equal(1, camera.Players);
                Assert.True(adapter.StopPlay(play));
            }
        }
    }
}
