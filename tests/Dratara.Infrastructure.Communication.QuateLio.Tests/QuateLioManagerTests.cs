/*
 * Runs two QuateLioManager instances on loopback UDP ports with the same secret key. One asks for
 * a session and the other's handlers accept or reject it. The tests wait on events raised from the
 * managers' own threads, each with a five-second bound. They then check session state, the data
 * delivered, or the reject code.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Dratara.Infrastructure.Communication.QuateLio;
using Xunit;

namespace Dratara.Infrastructure.Communication.QuateLio.Tests
{
    public class QuateLioManagerTests
    {
        private static readonly IPAddress Local = IPAddress.Loopback;

        /// <summary>
        /// The OS picks a free port for a UDP bind to port 0. The socket is closed so the manager
        /// can bind that port itself.
        /// </summary>
        private static ushort FreePort()
        {
            var probe = new UdpClient(new IPEndPoint(Local, 0));
            var port = (ushort)((IPEndPoint)probe.Client.LocalEndPoint).Port;
            probe.Close();
            return port;
        }

        private static QuateLioManager Open(ushort port, byte[] key)
        {
            var manager = new QuateLioManager("PC", "1.0", new List<string>());
            // The key is set before the listen slot is created.
            manager.SetSecretKey(key);
            manager.CreateListenSlot(Local, port, false);
            return manager;
        }

        [Fact]
        public void TwoManagersOpenASessionAndExchangeAcknowledgedData()
        {
            var key = Encoding.ASCII.GetBytes("0123456789abcdef");
            ushort portA = FreePort(), portB = FreePort();
            using (var a = Open(portA, key))
            using (var b = Open(portB, key))
            {
                var accepted = new ManualResetEvent(false);
                var done = new ManualResetEvent(false);
                var received = new List<string>();
                // B looks up its own handle for the requesting endpoints and accepts the session
                // on it.
                b.OnSessionRequested += (gateIP, gatePort, remoteIP, remotePort, name) =>
                    b.AcceptSession(b.GetSessionHandle(gateIP, gatePort, remoteIP, remotePort));
                // The handler runs on the manager's thread, hence the lock. The bytes are decoded
                // as code page 1250, the Central European Windows encoding.
                b.OnDataReceived += (h, data) => { lock (received) received.Add(Encoding.GetEncoding(1250).GetString(data)); };
                a.OnSessionAccepted += h => accepted.Set();
                a.OnDataSendingDone += h => done.Set();

                // A uses B's address and port both as the gateway and as the remote end.
                int handle = a.GetSessionHandle(Local, portB, Local, portB);
                a.RequestSession(handle);
                Assert.True(accepted.WaitOne(5000), "session not accepted");
                Assert.Equal(SessionState.Normal, a.GetSessionState(handle));

                a.SendData(handle, "Zażółć gęślą jaźń");
                Assert.True(done.WaitOne(5000), "data not acknowledged");
                Assert.Equal(new[] { "Zażółć gęślą jaźń" }, received);
            }
        }

        [Fact]
        public void RejectedSessionReportsTheErrorCode()
        {
            var key = new byte[16];
            ushort portA = FreePort(), portB = FreePort();
            using (var a = Open(portA, key))
            using (var b = Open(portB, key))
            {
                var rejected = new ManualResetEvent(false);
                int code = 0;
                b.OnSessionRequested += (gateIP, gatePort, remoteIP, remotePort, name) =>
                    b.RejectSession(gateIP, gatePort, remoteIP, remotePort, 7);
                // The code is stored before Set, so it is visible once WaitOne returns.
                a.OnSessionRejected += (h, errorCode) => { code = errorCode; rejected.Set(); };

                int handle = a.GetSessionHandle(Local, portB, Local, portB);
                a.RequestSession(handle);
                Assert.True(rejected.WaitOne(5000), "no rejection");
                Assert.Equal(7, code);
                // After a rejection the session's state moves to Rejected rather than staying
                // requested.
                Assert.Equal(SessionState.Rejected, a.GetSessionState(handle));
            }
        }
    }
}
