/*
 * Discover sends one request from a temporary socket. It then receives replies on that socket
 * until the window closes or a receive times out, and turns each well-formed reply into a device
 * record with the sender's address.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Dratara.Infrastructure.Device.RFT.Common.Objects;

namespace Dratara.Infrastructure.Communication.RFT.Implementation
{
    /// <summary>
    /// Finds RFT readers on the network: sends a discovery request to the discovery port and
    /// collects the answers ("name;firmware version;command port") for a second. The request is a
    /// broadcast unless the setting RFTDiscoveryAddress names the address to ask.
    /// </summary>
    public class RFTDeviceDiscover
    {
        public const int DiscoveryPort = 30718;

        private const int AnswerTime = 1000;

        private static readonly byte[] Request = Encoding.ASCII.GetBytes("RFT?");

        public IList<RFTDeviceDTO> Discover()
        {
            string address = ConfigurationManager.AppSettings["RFTDiscoveryAddress"];
            var target = new IPEndPoint(address == null ? IPAddress.Broadcast : IPAddress.Parse(address), DiscoveryPort);
            var devices = new List<RFTDeviceDTO>();
            // Port 0 lets the system pick a free local port, where the replies arrive.
            // EnableBroadcast is needed to send to the broadcast address.
            using (var udpClient = new UdpClient(new IPEndPoint(IPAddress.Any, 0)) { EnableBroadcast = true })
            {
                udpClient.Send(Request, Request.Length, target);
                DateTime end = DateTime.UtcNow.AddMilliseconds(AnswerTime);
                // The remaining time is recomputed after each reply, so the window lasts about
                // AnswerTime however many devices answer.
                for (TimeSpan left = end - DateTime.UtcNow; left > TimeSpan.Zero; left = end - DateTime.UtcNow)
                {
                    // A zero timeout would mean waiting forever, so a fraction of a millisecond
                    // left, such as 0.4, is rounded up to 1.
                    udpClient.Client.ReceiveTimeout = Math.Max(1, (int)left.TotalMilliseconds);
                    IPEndPoint from = null;
                    string[] answer;
                    try
                    {
                        answer = Encoding.ASCII.GetString(udpClient.Receive(ref from)).Split(';');
                    }
                    catch (SocketException)
                    {
                        // A timed-out receive throws, which ends the collection.
                        break;
                    }
                    // A reply needs exactly three fields and a port from 0 to 65535. For example,
                    // "A;1.2;4001" gives name A, firmware 1.2 and port 4001. Other replies are
                    // skipped, and a device that replies twice is listed twice.
                    if (answer.Length == 3 && ushort.TryParse(answer[2], out ushort port))
                        devices.Add(new RFTDeviceDTO { IPAddress = from.Address.ToString(), Port = port, Name = answer[0], FirmwareVersion = answer[1] });
                }
            }
            return devices;
        }
    }
}
