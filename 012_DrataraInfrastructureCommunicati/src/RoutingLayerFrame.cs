/*
 * Builds and parses a routing frame made of a 14-byte header followed by the payload. The first
 * constructor packs the version and header length into byte 0, adds a zero byte, then the source
 * IPv4 address and port and the destination address and port, and appends the data. The second
 * constructor splits a received buffer at the same offsets and reads the fields back.
 */
using System;
using System.Text;
using System.Net;

namespace Dratara.Infrastructure.Communication.QuateLio
{
	class RoutingLayerFrame
	{
		public static readonly byte RoutingProtocolVersion = 0;
		/// <summary>
		/// Covers only the address and port bytes; the two leading bytes come on top, so every
		/// header is RoutingHeaderLength + 2 = 14 bytes.
		/// </summary>
		public static readonly byte RoutingHeaderLength = 12;
		private static readonly byte DummyByte = 0;

		private byte[] _buffer;
		private byte[] _data;
		private IPAddress _sourceIPAddress;
		private UInt16 _sourcePort;
		private IPAddress _destinationIPAddress;
		private UInt16 _destinationPort;
		private byte _routingProtocolVersion;
		private byte _routingHeaderLength;
		private byte _dummyByte;

		public RoutingLayerFrame(IPAddress sourceIPAddress, UInt16 sourcePort, IPAddress destinationIPAddress, UInt16 destinationPort, byte[] data)
		{
			_sourceIPAddress = sourceIPAddress;
			_sourcePort = sourcePort;
			_destinationIPAddress = destinationIPAddress;
			_destinationPort = destinationPort;
			_data = data;

			byte[] header = new byte[RoutingHeaderLength + 2];
			// The version goes in multiples of 32 and the length below it: with version 0 and
			// length 12, the byte is 0 * 32 + 12 = 12.
			header[0] = (byte)(RoutingProtocolVersion * 32 + RoutingHeaderLength);
			header[1] = DummyByte;
			byte[] sip = sourceIPAddress.GetAddressBytes();
			// BitConverter writes the ports in the machine's byte order, and the parsing
			// constructor reads them back with the same class, so both ends must share that order.
			byte[] sp = BitConverter.GetBytes(sourcePort);
			byte[] dip = destinationIPAddress.GetAddressBytes();
			byte[] dp = BitConverter.GetBytes(destinationPort);
			// These offsets assume 4-byte IPv4 addresses: source address at 2, source port at 6,
			// destination address at 8 and destination port at 12, the fixed offsets the parsing
			// constructor reads.
			Array.Copy(sip, 0, header, 2, sip.Length);
			Array.Copy(sp, 0, header, 2 + sip.Length, sp.Length);
			Array.Copy(dip, 0, header, 2 + sip.Length + sp.Length, dip.Length);
			Array.Copy(dp, 0, header, 2 + sip.Length + sp.Length + dip.Length, dp.Length);

			_buffer = new byte[header.Length + data.Length];
			Array.Copy(header, 0, _buffer, 0, header.Length);
			Array.Copy(data, 0, _buffer, header.Length, data.Length);
		}

		public RoutingLayerFrame(byte[] received)
		{
			if (received == null)
			{
				throw new ArgumentNullException("received");
			}
			if (received.Length < RoutingHeaderLength + 2)
			{
				throw new ArgumentException("Frame is shorter than the routing header", "received");
			}

			// Buffer keeps the caller's array itself, while Data gets its own copy of the bytes
			// after the header; a 14-byte frame yields an empty Data.
			_buffer = received;

			byte[] header = new byte[RoutingHeaderLength + 2];
			_data = new byte[received.Length - header.Length];
			Array.Copy(received, 0, header, 0, header.Length);
			Array.Copy(received, header.Length, _data, 0, _data.Length);

			// Integer division recovers the version: 12 / 32 = 0.
			_routingProtocolVersion = (byte)(header[0] / 32);
			_routingHeaderLength = (byte)(header[0] - _routingProtocolVersion);
			_dummyByte = header[1];

			byte[] sip = new byte[4];
			byte[] sp = new byte[2];
			byte[] dip = new byte[4];
			byte[] dp = new byte[2];
			Array.Copy(header, 2, sip, 0, sip.Length);
			Array.Copy(header, 6, sp, 0, sp.Length);
			Array.Copy(header, 8, dip, 0, dip.Length);
			Array.Copy(header, 12, dp, 0, dp.Length);

			// The addresses are rebuilt as dotted IPv4 text from the four bytes, so a parsed frame
			// always carries IPv4 addresses.
			_sourceIPAddress = IPAddress.Parse(string.Format("{0}.{1}.{2}.{3}", sip[0], sip[1], sip[2], sip[3]));
			_sourcePort = BitConverter.ToUInt16(sp, 0);
			_destinationIPAddress = IPAddress.Parse(string.Format("{0}.{1}.{2}.{3}", dip[0], dip[1], dip[2], dip[3]));
			_destinationPort = BitConverter.ToUInt16(dp, 0);
		}


		public byte[] Buffer
		{
			get
			{
				return _buffer;
			}
		}

		public byte[] Data
		{
			get
			{
				return _data;
			}
		}

		public IPAddress SourceIPAddress
		{
			get
			{
				return _sourceIPAddress;
			}
		}

		public UInt16 SourcePort
		{
			get
			{
				return _sourcePort;
			}
		}

		public IPAddress DestinationIPAddress
		{
			get
			{
				return _destinationIPAddress;
			}
		}

		public UInt16 DestinationPort
		{
			get
			{
				return _destinationPort;
			}
		}
	}
}
