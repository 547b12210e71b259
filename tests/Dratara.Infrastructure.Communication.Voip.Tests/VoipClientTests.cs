using System.Threading;
using Xunit;

namespace Dratara.Infrastructure.Communication.Voip.Tests
{
    public class VoipClientTests
    {
        [Fact]
        public void RegistersCallsAndHangsUpTheAnsweredCall()
        {
            using (var sipp = SippServer.Start(2))
            {
                using (var client = NewClient(sipp.Port, "secret"))
                {
                    Assert.True(client.Register(), client.GetLastErrorMessage());
                    Assert.True(client.IsRegistered);

                    Assert.True(client.CallTo("100"), client.GetLastErrorMessage());
                    // sipp rings and answers at once; the hang-up must then be a BYE, not a CANCEL.
                    Thread.Sleep(1000);
                    Assert.True(client.HangUpCall());
                }

                // The scenario ends only after the ACK, the BYE and the unregistration on Dispose.
                Assert.True(sipp.WaitForExit() == 0, sipp.Output);
            }
        }

        [Fact]
        public void AWrongPasswordShowsTheStatusText()
        {
            using (var sipp = SippServer.Start(1))
            {
                using (var client = NewClient(sipp.Port, "wrong"))
                {
                    Assert.False(client.Register());
                    Assert.False(client.IsRegistered);
                    // sipp checks the digest answer and refuses it with 403.
                    Assert.Equal(ErrorMessage.GetDescriptionWithStatusCode(403), client.GetLastErrorMessage());
                }

                Assert.True(sipp.WaitForExit() == 0, sipp.Output);
            }
        }

        private static VoipClient NewClient(int port, string password)
        {
            var client = new VoipClient();
            client.Make("1001", "127.0.0.1:" + port, "127.0.0.1", "1001", password,
                new VoipPhoneLineConfiguration { TransportType = VoipTransportType.Udp });
            return client;
        }
    }
}
