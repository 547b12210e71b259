using System;
using System.IO;
using System.Net.Sockets;
using Dratara.Infrastructure.Device.RFT;
using Dratara.Infrastructure.Device.RFT.Common.Objects;

namespace Dratara.Infrastructure.Device.RFT14
{
    /// <summary>
    /// An RFT14 reader reached over TCP at the address and port of its LAN connection parameters.
    /// </summary>
    public class RFT14DraneNoriceLan : RFTDraneNorice
    {
        /// <summary>
        /// A scan waits for the finger, so an answer may take this long.
        /// </summary>
        private const int AnswerTimeout = 15000;

        private readonly LanConnectionParameters _connectionParameters;
        private TcpClient _client;

        public RFT14DraneNoriceLan(ConnectionParameters connectionParameters)
        {
            _connectionParameters = connectionParameters as LanConnectionParameters;
        }

        public void ConnectWithoutFirmwareVersionCheck()
        {
            _client = new TcpClient { ReceiveTimeout = AnswerTimeout };
            _client.Connect(_connectionParameters.IPAddress, _connectionParameters.Port);
        }

        /// <summary>
        /// Reads the card held to the reader.
        /// </summary>
        public RFTCardCodes GetCardCodes() => new RFTCardCodes
        {
            UidHex = BitConverter.ToString(Execute(ReadCardCommand, new byte[0])).Replace('-', ' ')
        };

        public override void Close()
        {
            _client?.Close();
            _client = null;
        }

        public override bool IsOpen() => _client != null && _client.Connected;

        protected override Stream Channel => _client.GetStream();
    }
}
