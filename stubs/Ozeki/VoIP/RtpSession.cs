// Stand-in for the RTP media of the commercial SIP SDK (Ozeki.VoIP), written from its callers in
// part 037: G.711 u-law audio (RFC 3550, payload type 0) and received keypad events (RFC 4733).
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Ozeki.VoIP
{
    /// <summary>
    /// Audio is only ever G.711 u-law (payload type 0), with no SRTP; the SDK's media can negotiate
    /// other codecs as well.
    /// </summary>
    internal class RtpSession : IDisposable
    {
        private readonly Socket _socket;
        private readonly uint _ssrc = (uint)Environment.TickCount ^ (uint)Guid.NewGuid().GetHashCode();
        private readonly object _sendSync = new object();
        private IPEndPoint _remote;
        private int _eventPayloadType = -1;
        private ushort _sequence;
        private uint _timestamp;
        private bool _inEvent;
        private uint _eventTimestamp;
        private bool _eventEnded;
        private volatile bool _closed;

        public RtpSession(Socket socket)
        {
            _socket = socket;
            new Thread(Receive) { IsBackground = true, Name = "RTP " + socket.LocalEndPoint }.Start();
        }

        public event Action<short[]> AudioReceived;
        public event Action<int> DtmfStarted;
        public event Action<int> DtmfEnded;

        public int LocalPort
        {
            get { return ((IPEndPoint)_socket.LocalEndPoint).Port; }
        }

        public void Start(IPEndPoint remote, int eventPayloadType)
        {
            _eventPayloadType = eventPayloadType;
            _remote = remote;
        }

        public void Send(short[] samples)
        {
            var remote = _remote;
            if (remote == null || _closed)
            {
                return;
            }
            var packet = new byte[12 + samples.Length];
            packet[0] = 0x80;
            lock (_sendSync)
            {
                WriteBigEndian(packet, 2, _sequence++, 2);
                WriteBigEndian(packet, 4, _timestamp, 4);
                _timestamp += (uint)samples.Length;
            }
            WriteBigEndian(packet, 8, _ssrc, 4);
            for (int i = 0; i < samples.Length; i++)
            {
                packet[12 + i] = LinearToMuLaw(samples[i]);
            }
            try
            {
                _socket.SendTo(packet, remote);
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public void Dispose()
        {
            _closed = true;
            _socket.Close();
        }

        private void Receive()
        {
            var buffer = new byte[2048];
            while (!_closed)
            {
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                int length;
                try
                {
                    length = _socket.ReceiveFrom(buffer, ref from);
                }
                catch (SocketException)
                {
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }

                if (length < 12 || (buffer[0] >> 6) != 2)
                {
                    continue;
                }
                int offset = 12 + 4 * (buffer[0] & 0x0F);
                if ((buffer[0] & 0x10) != 0 && length >= offset + 4)
                {
                    offset += 4 + 4 * ((buffer[offset + 2] << 8) | buffer[offset + 3]);
                }
                int payloadType = buffer[1] & 0x7F;
                if (offset >= length)
                {
                    continue;
                }

                if (payloadType == 0)
                {
                    var samples = new short[length - offset];
                    for (int i = 0; i < samples.Length; i++)
                    {
                        samples[i] = MuLawToLinear(buffer[offset + i]);
                    }
                    var handler = AudioReceived;
                    if (handler != null)
                    {
                        handler(samples);
                    }
                }
                else if (payloadType == _eventPayloadType && length >= offset + 4)
                {
                    uint timestamp = (uint)((buffer[4] << 24) | (buffer[5] << 16) | (buffer[6] << 8) | buffer[7]);
                    OnEvent(buffer[offset], (buffer[offset + 1] & 0x80) != 0, timestamp);
                }
            }
        }

        /// <summary>
        /// An event starts with its first packet (a new timestamp) and ends with the first packet
        /// that has the end bit; the repeated end packets are ignored.
        /// </summary>
        private void OnEvent(int signal, bool end, uint timestamp)
        {
            if (!_inEvent || timestamp != _eventTimestamp)
            {
                _inEvent = true;
                _eventTimestamp = timestamp;
                _eventEnded = false;
                var started = DtmfStarted;
                if (started != null)
                {
                    started(signal);
                }
            }
            if (end && !_eventEnded)
            {
                _eventEnded = true;
                var ended = DtmfEnded;
                if (ended != null)
                {
                    ended(signal);
                }
            }
        }

        private static void WriteBigEndian(byte[] buffer, int offset, uint value, int length)
        {
            for (int i = length - 1; i >= 0; i--)
            {
                buffer[offset + i] = (byte)value;
                value >>= 8;
            }
        }

        /// <summary>
        /// G.711 u-law: sign, three exponent bits and four mantissa bits of the biased magnitude,
        /// inverted.
        /// </summary>
        private static byte LinearToMuLaw(short sample)
        {
            const int Bias = 0x84;
            const int Clip = 32635;
            int value = sample;
            int sign = 0;
            if (value < 0)
            {
                sign = 0x80;
                value = -value;
            }
            value = Math.Min(value, Clip) + Bias;
            int exponent = 7;
            for (int mask = 0x4000; (value & mask) == 0 && exponent > 0; mask >>= 1)
            {
                exponent--;
            }
            int mantissa = (value >> (exponent + 3)) & 0x0F;
            return (byte)~(sign | (exponent << 4) | mantissa);
        }

        private static short MuLawToLinear(byte encoded)
        {
            const int Bias = 0x84;
            int value = ~encoded & 0xFF;
            int magnitude = ((((value & 0x0F) << 3) + Bias) << ((value >> 4) & 0x07)) - Bias;
            return (short)((value & 0x80) != 0 ? -magnitude : magnitude);
        }
    }
}
