using System;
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
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) =>
                certificate.GetCertHashString() == server.Certificate.GetCertHashString();
            return server;
        }

        private static CctvLoginData LoginData(string password)
        {
            return new CctvLoginData { Address = "127.0.0.1", Port = 443, User = "operator", Password = password, CctvAuthentication = CctvAuthenticationType.Basic };
        }

        [Fact]
        public void BasicUserLogsInAndAWrongPasswordIsRefused()
        {
            using (StartServer(TimeSpan.FromHours(4)))
            using (var service = new MilestoneService())
            {
                // Refused with HTTP 401 (the exception's type differs between the WCF runtimes).
                Assert.ThrowsAny<Exception>(() => service.MilestoneLogin(LoginData("1234"), false));
                Assert.Null(service.LoginStatus);

                service.MilestoneLogin(LoginData("4321"), true);
                Assert.False(string.IsNullOrEmpty(service.LoginStatus.Token));
                Assert.Equal(TimeSpan.FromHours(4), service.LoginStatus.TimeToLive);
                service.MilestoneLogout();
            }
        }

        [Fact]
        public void TheTokenIsRenewedBeforeItExpires()
        {
            using (var server = StartServer(TimeSpan.FromMilliseconds(500)))
            using (var service = new MilestoneService())
            {
                server.AddRecorder("http://127.0.0.1:7563/", (Guid.NewGuid(), "Gate"));
                service.MilestoneLogin(LoginData("4321"), false);

                // Unrenewed, the token would have expired after 1.5 s.
                Thread.Sleep(3000);
                service.GetMilestoneCameras();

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

                service.GetMilestoneCameras();
                Assert.Empty(service.MilestoneCameras);

                service.MilestoneLogin(LoginData("4321"), false);
                service.GetMilestoneCameras();

                Assert.Equal(new[] { gate + " Gate 7563", yard + " Yard 7563", hall + " Hall 7564" },
                    service.MilestoneCameras.Select(camera => camera.Id + " " + camera.Description + " " + camera.RecorderUri.Port));
                service.MilestoneLogout();
            }
        }
    }
}
