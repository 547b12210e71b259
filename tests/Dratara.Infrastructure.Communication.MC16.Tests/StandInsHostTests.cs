using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Dratara.Domain.Communication.Entities;
using Dratara.Infrastructure.Communication.MC16.Commands;
using StandInsHost;
using Xunit;

namespace Dratara.Infrastructure.Communication.MC16.Tests
{
    /// <summary>
    /// The stand-ins' host, as stand-ins.sh starts it, with a communication server and a camera's RTSP server.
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
                var ports = Regex.Matches(log.ToString(), @"127\.0\.0\.1:(\d+)").Cast<Match>().Select(match => int.Parse(match.Groups[1].Value)).ToArray();
                var server = new CommunicationServer { ServiceAddress = "127.0.0.1", ServicePort = ports[0] };
                var answer = new MC16CommunicationService(new MC16CommunicationChannel(null, 0)).Execute(server, Guid.NewGuid(),
                    new CommunicationCommandsFactory().CreateGetDevicesCommand("127.0.0.1:7001", "C0FFEE", "T"));
                Assert.Equal("ACK\n1\tEntrance reader", answer);

                using (var camera = new TcpClient("127.0.0.1", ports[1]))
                {
                    var request = Encoding.ASCII.GetBytes("DESCRIBE rtsp://127.0.0.1/live RTSP/1.0\r\nCSeq: 1\r\n\r\n");
                    camera.GetStream().Write(request, 0, request.Length);
                    Assert.Equal("RTSP/1.0 401 Unauthorized", new StreamReader(camera.GetStream()).ReadLine());
                }
            }
            finally
            {
                foreach (var standIn in standIns)
                    standIn.Dispose();
            }
        }
    }
}
