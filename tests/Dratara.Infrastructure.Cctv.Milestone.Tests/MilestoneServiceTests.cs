/*
 * Tests the management-server client service against a local HTTPS server object on port 443. That
 * server issues tokens with a chosen time to live and lists recorders with their cameras; a
 * recorder object serves timed pictures. StartServer also sets the process-wide certificate
 * callback to accept only that server's certificate, and each call replaces the previous callback.
 * The tests cover login, logout and re-login, token renewal, camera listing across recorders, and
 * fetching stills, live pictures and clips with download progress.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Dratara.Infrastructure.Cctv.Persistance;
using MilestoneManagementServer;
using Xunit;

namespace Dratara.Infrastructure.Cctv.Milestone.Tests
{
    /// <summary>
    /// The service against the management server's stand-in on 127.0.0.1:443 (the client takes https only there),
    /// whose self-signed certificate the tests trust.
    /// </summary>
    public class MilestoneServiceTests
    {
        private static ManagementServerStandIn StartServer(TimeSpan timeToLive)
        {
            var server = new ManagementServerStandIn(443, "operator", "4321", timeToLive);
            // The callback compares certificate hashes, so only the certificate this server
            // presents is accepted; it is global to the process and is overwritten by each
            // StartServer call.
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) =>
                certificate.GetCertHashString() == server.Certificate.GetCertHashString();
            return server;
        }

        private static CctvLoginData LoginData(string password)
        {
            // Basic authentication and port 443 are fixed, and only the password varies between
            // the refused and accepted logins.
            return new CctvLoginData { Address = "127.0.0.1", Port = 443, User = "operator", Password = password, CctvAuthentication = CctvAuthenticationType.Basic };
        }

        [Fact]
        public void BasicUserLogsInAgainAfterALogoutAndAWrongPasswordIsRefused()
        {
            using (var server = StartServer(TimeSpan.FromHours(4)))
            using (var service = new MilestoneService())
            {
                // Refused with HTTP 401 (the exception's type differs between the WCF runtimes).
                Assert.ThrowsAny<Exception>(() => service.MilestoneLogin(LoginData("1234"), false));
                // A failed login leaves no login status behind.
                Assert.Null(service.LoginStatus);

                service.MilestoneLogin(LoginData("4321"), true);
                Assert.False(string.IsNullOrEmpty(service.LoginStatus.Token));
                // The time to live the client reports is the one the server was started with, 4
                // hours here.
                Assert.Equal(TimeSpan.FromHours(4), service.LoginStatus.TimeToLive);
                service.MilestoneLogout();

                // Logged in again after the logout, the service holds a token the server takes (it kept the old one).
                service.MilestoneLogin(LoginData("4321"), false);
                Assert.True(server.IsTokenValid(service.LoginStatus.Token));
                service.MilestoneLogout();
            }
        }

        [Fact]
        public void TheTokenIsRenewedBeforeItExpires()
        {
            // 500 ms makes the token expire well inside the 3 s sleep, so only renewal keeps it
            // valid.
            using (var server = StartServer(TimeSpan.FromMilliseconds(500)))
            using (var service = new MilestoneService())
            {
                // The recorder is added so that the camera listing after the wait has one camera
                // to return.
                server.AddRecorder("http://127.0.0.1:7563/", (Guid.NewGuid(), "Gate"));
                service.MilestoneLogin(LoginData("4321"), false);

                // Unrenewed, the token would have expired after 1.5 s.
                Thread.Sleep(3000);
                service.GetMilestoneCameras();

                // At least two renewals within 3 s of a 500 ms token show that the service renews
                // on its own while idle, and the listing still succeeds afterwards.
                Assert.True(server.Renewals >= 2);
                Assert.Equal("Gate", service.MilestoneCameras.Single().Description);
                service.MilestoneLogout();
            }
        }

        [Fact]
        public void CamerasAreListedFromEveryRecorder()
        {
            using (var server = StartServer(TimeSpan.FromHours(4)))
            using (var service = new MilestoneService())
            {
                var gate = Guid.NewGuid();
                var yard = Guid.NewGuid();
                var hall = Guid.NewGuid();
                server.AddRecorder("http://127.0.0.1:7563/", (gate, "Gate"), (yard, "Yard"));
                server.AddRecorder("http://127.0.0.1:7564/", (hall, "Hall"));

                // Before login, listing cameras leaves the collection empty rather than throwing.
                service.GetMilestoneCameras();
                Assert.Empty(service.MilestoneCameras);

                service.MilestoneLogin(LoginData("4321"), false);
                service.GetMilestoneCameras();

                // Cameras appear in recorder order, then in the order given to each recorder; each
                // carries its recorder's URI, whose port tells the two recorders apart.
                Assert.Equal(new[] { gate + " Gate 7563", yard + " Yard 7563", hall + " Hall 7564" },
                    service.MilestoneCameras.Select(camera => camera.Id + " " + camera.Description + " " + camera.RecorderUri.Port));
                service.MilestoneLogout();
            }
        }

        /// <summary>
        /// A camera-like picture: noise, as ffmpeg's image pipe does not tell tiny plain pictures apart from no input.
        /// </summary>
        private static byte[] Picture(int seed)
        {
            // A fixed seed gives the same bytes on every run, and different seeds give pictures
            // the asserts can tell apart by content.
            var random = new Random(seed);
            using (var bitmap = new Bitmap(160, 120))
            using (var stream = new MemoryStream())
            {
                for (var x = 0; x < bitmap.Width; x++)
                {
                    for (var y = 0; y < bitmap.Height; y++)
                    {
                        bitmap.SetPixel(x, y, Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
                    }
                }
                bitmap.Save(stream, ImageFormat.Jpeg);
                return stream.ToArray();
            }
        }

        [Fact]
        public void StillsAndClipsComeFromTheRecorder()
        {
            var start = new DateTime(2026, 3, 2, 10, 0, 0, DateTimeKind.Local);
            var red = Picture(1);
            var green = Picture(2);
            var blue = Picture(3);
            using (var server = StartServer(TimeSpan.FromHours(4)))
            using (var recorder = new RecorderStandIn(server, (start, red), (start.AddSeconds(1), green), (start.AddSeconds(2), blue)))
            using (var service = new MilestoneService())
            {
                var camera = Guid.NewGuid().ToString();
                server.AddRecorder(recorder.WebServerUri, (Guid.Parse(camera), "Gate"));
                service.MilestoneLogin(LoginData("4321"), false);

                // Asking at start + 500 ms returns the picture timed at start + 1 s, not the one
                // at start, so the picture after the requested time is the one returned.
                Assert.Equal(green, service.GetMilestonePicture(camera, start.AddMilliseconds(500), null));
                // The live picture is the latest one, timed at start + 2 s.
                Assert.Equal(blue, service.GetMilestonePictureLive(camera, null));

                var progress = 0;
                service.DownloadProgress += (sender, e) => progress = e.Progress;
                var clip = service.GetMilestoneVideo(camera, start, start.AddSeconds(2));
                // The last progress value reported is 2 for the 2-second range requested.
                Assert.Equal(2, progress);
                Assert.True(new FileInfo(clip).Length > 0);
                // The clip is a file left to the caller, so the test deletes it.
                File.Delete(clip);
                service.MilestoneLogout();
            }
        }
    }
}
