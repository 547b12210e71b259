using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Dratara.Domain.Communication.Entities;
using Dratara.Infrastructure.Communication.MC16.Commands;
using RFT1000.StandIn;
using StandInsHost;
using Xunit;

namespace Dratara.Infrastructure.Communication.MC16.Tests
{
    /// <summary>
    /// The stand-ins' host, as stand-ins.sh starts it, with a communication server, a camera's RTSP server and a fingerprint reader.
    /// </summary>
    public class StandInsHostTests
    {
        [Fact]
        public void The_host_starts_the_stand_ins_its_settings_name_and_they_answer()
        {
            var settings = XElement.Parse(@"<standIns>
                <communicationServer><controller addressWithPort='127.0.0.1:7001' communicationKey='C0FFEE'><device address='1' name='Entrance reader' /></controller></communicationServer>
                <rtspCamera user='admin' password='admin' /></standIns>");
            var log = new StringWriter();
            var standIns = Program.Start(settings, log);
            try
            {
                // The ports are taken in the order the log names them: the communication server's
                // first, then the camera's.
                var ports = Regex.Matches(log.ToString(), @"127\.0\.0\.1:(\d+)").Cast<Match>().Select(match => int.Parse(match.Groups[1].Value)).ToArray();
                var server = new CommunicationServer { ServiceAddress = "127.0.0.1", ServicePort = ports[0] };
                var answer = new MC16CommunicationService(new MC16CommunicationChannel(null, 0)).Execute(server, Guid.NewGuid(),
                    new CommunicationCommandsFactory().CreateGetDevicesCommand("127.0.0.1:7001", "C0FFEE", "T"));
                Assert.Equal("ACK\n1\tEntrance reader", answer);

                using (var camera = new TcpClient("127.0.0.1", ports[1]))
                {
                    var request = Encoding.ASCII.GetBytes("DESCRIBE rtsp://127.0.0.1/live RTSP/1.0\r\nCSeq: 1\r\n\r\n");
                    camera.GetStream().Write(request, 0, request.Length);
                    // The camera was given a user and password, and this DESCRIBE carries no
                    // credentials, so the first reply line is a 401.
                    Assert.Equal("RTSP/1.0 401 Unauthorized", new StreamReader(camera.GetStream()).ReadLine());
                }
            }
            finally
            {
                foreach (var standIn in standIns)
                    standIn.Dispose();
            }
        }

        [Fact]
        public void The_fingerprint_reader_has_the_finger_of_the_file_its_settings_name()
        {
            var finger = Path.GetTempFileName();
            File.WriteAllBytes(finger, new byte[] { 7, 1, 9 });
            int port;
            // Binding UDP port 0 gets a free port from the OS, which is released when the probe is
            // disposed and then handed to the reader as its discovery port.
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            var reader = (RFT1000Reader)Program.Start(XElement.Parse($"<standIns><fingerprintReader discoveryPort='{port}' finger='{finger}' /></standIns>"),
                new StringWriter()).Single();
            reader.Dispose();
            File.Delete(finger);
            // The reader is disposed and the file deleted before Finger is read, so the bytes must
            // be the ones the reader read at start.
            Assert.Equal(new byte[] { 7, 1, 9 }, reader.Finger);
        }

        [Fact]
        public void A_stand_in_that_does_not_start_is_named_and_those_started_before_it_end()
        {
            var log = new StringWriter();
            var failure = Assert.Throws<InvalidDataException>(() =>
                Program.Start(XElement.Parse("<standIns><communicationServer /><fingerprintReader finger='f' /></standIns>"), log));
            // The message names the failing element as XML and comes ahead of the cause.
            Assert.StartsWith("<fingerprintReader finger=\"f\"> did not start: ", failure.Message);
            // The first colon-and-digits in the log is the communication server's port. Connecting
            // to it is refused because the server started before the reader was disposed.
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", int.Parse(Regex.Match(log.ToString(), @":(\d+)").Groups[1].Value)));
        }
    }
}
