/*
 * Tests two drivers that share one HTTP camera API, through their factories, against a local
 * camera object built from a user, password, camera name and flag. The first driver logs in, lists
 * the single channel and takes a snapshot, and refuses any channel but 1. The second refuses a
 * wrong password, then logs in and reads the channel by id.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using CameraStandIns;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Exceptions;
using Dratara.Infrastructure.Cctv.Persistance;
using Xunit;

namespace Dratara.Infrastructure.Cctv.Tests
{
    /// <summary>
    /// The Ipox driver (032) and the Provision ISR driver built on it (034), through their factories, on the Ipox
    /// camera's HTTP API stand-in.
    /// </summary>
    public class IpoxDriverTests
    {
        private static ICameraAdapter CreateAdapter(string providerName)
        {
            return CameraProviderFactories.Instance.GetFactory(providerName).CreateAdapter();
        }

        [Fact]
        public void IpoxDriverLogsInListsItsCameraAndTakesASnapshot()
        {
            // The password holds a plus, which must reach the camera unchanged for the login to
            // pass.
            using (var camera = new IpoxCameraStandIn("admin", "4+21", "Gate", true))
            using (var adapter = CreateAdapter("Ipox Camera Provider"))
            {
                Assert.True(adapter.Login(new CctvLoginData { Address = "127.0.0.1", Port = camera.Port, User = "admin", Password = "4+21" }));
                Assert.Equal("1 Gate", adapter.GetChannels().Select(c => c.Id + " " + c.Description).Single());

                var picture = adapter.CapturePicture("1", null);
                Assert.Equal("jpeg", picture.Extension);
                using (var bitmap = new Bitmap(new MemoryStream(picture.Stream)))
                {
                    Assert.Equal(new Size(320, 240), bitmap.Size);
                }
                // Only channel 1 exists, so asking for 2 throws the undefined-channel exception
                // rather than returning nothing.
                Assert.Throws<UndefinedCameraAdapterChannelIdException>(() => adapter.CapturePicture("2", null));
            }
        }

        [Fact]
        public void ProvisionIsrDriverLogsInWithBasicAuthenticationAndRefusesAWrongLogin()
        {
            using (var camera = new IpoxCameraStandIn("admin", "4321", "Yard", false))
            using (var adapter = CreateAdapter("Provision ISR Camera Provider"))
            {
                var loginData = new CctvLoginData { Address = "127.0.0.1", Port = camera.Port, User = "admin", Password = "1234" };
                // A wrong password throws the login exception rather than returning false, and the
                // same login data is then reused.
                Assert.Throws<CameraProviderLoginException>(() => adapter.Login(loginData));

                loginData.Password = "4321";
                Assert.True(adapter.Login(loginData));
                // GetChannel by id returns the camera name the object was created with.
                Assert.Equal("Yard", adapter.GetChannel("1").Description);
            }
        }
    }
}
