/*
 * Exercises individual camera drivers through the provider loader against local device and stream
 * servers. It covers a brand driver that logs in over HTTP and plays an RTSP stream, the plain
 * RTSP driver, and three drivers over device SDKs run through one theory. Each test creates its
 * servers before the adapter so the login finds them listening, and the using blocks dispose them
 * in reverse order. Checks cover refused logins, channel lists, pictures taken from a stream or
 * device, and starting and stopping live play in a form's window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using CameraStandIns;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Exceptions;
using Dratara.Infrastructure.Cctv.Persistance;
using Xunit;

namespace Dratara.Infrastructure.Cctv.Tests
{
    public class CctvDriverTests
    {
        private static ICameraAdapter CreateAdapter(string providerName)
        {
            // Each call makes a fresh adapter from the named factory; the callers dispose it.
            return CameraProviderFactories.Instance.GetFactory(providerName).CreateAdapter();
        }

        /// <summary>
        /// The camera's streams ask for its user (a password with a plus): the live stream took the password URL-decoded
        /// (the plus a space), so it never played.
        /// </summary>
        [Fact]
        public void HanwhaDriverLogsInListsChannelsPlaysLiveAndGrabsAPictureFromTheStream()
        {
            using (var stream = new RtspServerStandIn("admin", "4+21"))
            using (new HanwhaCameraStandIn("127.0.0.1", 80, "admin", "4+21", ("Gate", true), ("Yard", false), ("Hall", true)))
            using (var adapter = CreateAdapter("Hanwha Camera Provider"))
            using (var window = new Form())
            {
                var loginData = new CctvLoginData
                {
                    Address = "127.0.0.1",
                    User = "admin",
                    Password = "4+21",
                    AdditionalParameters = new CctvDeviceAdditionalParameters { RtspPort = stream.Port }.Serialize()
                };

                Assert.True(adapter.Login(loginData));
                // Of the three channels, only those flagged true come back: Gate at 0 and Hall at
                // 2. So an id is the channel's position, and a disabled channel leaves a gap.
                Assert.Equal(new[] { "0 Gate", "2 Hall" }, adapter.GetChannels().Select(c => c.Id + " " + c.Description));
                // Play is only started and stopped here; the picture below is what checks the
                // stream content.
                Assert.True(adapter.StopPlay(adapter.StartPlay("2", window.Handle, true)));

                // The picture is taken from the stream and comes back as jpeg bytes of the
                // server's 320 by 240 frames.
                var picture = adapter.GetPicture("2", DateTime.Now, null);
                Assert.Equal("jpeg", picture.Extension);
                using (var bitmap = new Bitmap(new MemoryStream(picture.Stream)))
                {
                    Assert.Equal(new Size(320, 240), bitmap.Size);
                }
            }
        }

        [Fact]
        public void HanwhaDriverRefusesAWrongPassword()
        {
            using (new HanwhaCameraStandIn("127.0.0.1", 80, "admin", "4321", ("Gate", true)))
            using (var adapter = CreateAdapter("Hanwha Camera Provider"))
            {
                Assert.Throws<CameraProviderLoginException>(() =>
                    adapter.Login(new CctvLoginData { Address = "127.0.0.1", User = "admin", Password = "1234" }));
            }
        }

        /// <summary>
        /// The Hanwha camera the stand-ins host starts from its settings (stand-ins.sh) is where the driver calls, given the
        /// address alone as the device dialog stores it: it stood at another port, so the driver never reached it.
        /// </summary>
        [Fact]
        public void HanwhaDriverReachesTheCameraOfTheStandInsHostsSettings()
        {
            var camera = XDocument.Load(Path.Combine(Path.GetDirectoryName(typeof(StandInsHost.Program).Assembly.Location), "stand-ins.xml")).Root.Element("hanwhaCamera");
            // Start returns the started servers; Single asserts there is exactly one, and the
            // using disposes it.
            using (StandInsHost.Program.Start(new XElement("standIns", camera), new StringWriter()).Single())
            using (var adapter = CreateAdapter("Hanwha Camera Provider"))
            {
                Assert.True(adapter.Login(new CctvLoginData { Address = "127.0.0.1", User = (string)camera.Attribute("user"), Password = (string)camera.Attribute("password") }));
                Assert.Equal(new[] { "Gate" }, adapter.GetChannels().Select(c => c.Description));
            }
        }

        [Fact]
        public void RtspDriverLogsInToAStreamThroughItsFirstFrame()
        {
            using (var stream = new RtspServerStandIn())
            using (var adapter = CreateAdapter("RTSP"))
            {
                // Here the additional parameters hold the stream path, not serialized parameters;
                // per the test name, the login succeeds by reading the stream's first frame.
                Assert.True(adapter.Login(new CctvLoginData { Address = "127.0.0.1", Port = stream.Port, User = "admin", Password = "4321", AdditionalParameters = "/live" }));
                Assert.Equal("1", adapter.GetChannels().Single().Id);
            }
        }

        [Fact]
        public void RtspDriverRefusesAnAddressWithoutAStream()
        {
            // Opening and disposing a server yields a port that was just free and now has no
            // listener.
            int port;
            using (var stream = new RtspServerStandIn())
            {
                port = stream.Port;
            }
            using (var adapter = CreateAdapter("RTSP"))
            {
                // With nothing listening, the login throws the login exception rather than
                // returning false.
                Assert.Throws<CameraProviderLoginException>(() =>
                    adapter.Login(new CctvLoginData { Address = "127.0.0.1", Port = port, AdditionalParameters = "/live" }));
            }
        }

        /// <summary>The brand drivers over the Dahua (BCS Line), Uniview (BCS Point) and Tiandy (EVOS) device SDKs.</summary>
        [Theory]
        [InlineData("BCS Line Camera Provider")]
        [InlineData("BCS Point Camera Provider")]
        [InlineData("EVOS Camera Provider")]
        public void DeviceSdkDriverRefusesAWrongPasswordThenLogsInListsChannelsTakesAPictureAndPlaysLive(string providerName)
        {
            // Each theory case uses a device on its own port with user admin, password 4321 and 2
            // channels, hence ids 1 and 2.
            using (var device = new SdkDeviceStandIn("admin", "4321", 2))
            using (var adapter = CreateAdapter(providerName))
            using (var window = new Form())
            {
                var loginData = new CctvLoginData { Address = "127.0.0.1", Port = device.Port, User = "admin", Password = "1234" };
                Assert.Throws<CameraProviderLoginException>(() => adapter.Login(loginData));
                loginData.Password = "4321";

                Assert.True(adapter.Login(loginData));
                Assert.Equal(new[] { "1", "2" }, adapter.GetChannels().Select(c => c.Id));
                using (var bitmap = new Bitmap(new MemoryStream(adapter.CapturePicture("2", null).Stream)))
                {
                    Assert.Equal(new Size(320, 240), bitmap.Size);
                }
                var play = adapter.StartPlay("2", window.Handle, true);
                // The device may count the player only after StartPlay returns, so this polls up
                // to 50 times at 100 ms, about 5 s.
                for (var i = 0; i < 50 && device.Players == 0; i++)
                {
                    System.Threading.Thread.Sleep(100);
                }
                Assert.Equal(1, device.Players);
                Assert.True(adapter.StopPlay(play));
            }
        }
    }
}
