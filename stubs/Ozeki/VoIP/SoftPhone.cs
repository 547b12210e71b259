// Stand-in for the softphone of the commercial SIP SDK (Ozeki.VoIP), written from its callers in
// part 037. It owns the port range and raises the events of its lines and calls, in order, on
// one thread of its own.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using TransportType = Ozeki.Network.TransportType;

namespace Ozeki.VoIP
{
    internal class SoftPhone : ISoftPhone
    {
        private readonly int _minPort;
        private readonly int _maxPort;
        private readonly IPAddress _localAddress;
        private readonly List<PhoneLine> _lines = new List<PhoneLine>();
        private readonly BlockingCollection<Action> _events = new BlockingCollection<Action>();

        public SoftPhone(int minPort, int maxPort, IPAddress localAddress)
        {
            _minPort = minPort;
            _maxPort = maxPort;
            _localAddress = localAddress;
            new Thread(RaiseEvents) { IsBackground = true, Name = "Softphone events" }.Start();
        }

        public IPhoneLine CreatePhoneLine(PhoneLineConfiguration configuration)
        {
            if (configuration.TransportType != TransportType.Udp && configuration.TransportType != TransportType.Other)
            {
                throw new NotSupportedException("SIP over " + configuration.TransportType + " is not available: use UDP.");
            }

            var line = new PhoneLine(this, configuration);
            lock (_lines)
            {
                _lines.Add(line);
            }
            return line;
        }

        public void RegisterPhoneLine(IPhoneLine phoneLine)
        {
            ((PhoneLine)phoneLine).Register();
        }

        public void UnregisterPhoneLine(IPhoneLine phoneLine)
        {
            ((PhoneLine)phoneLine).Unregister();
        }

        public IPhoneCall CreateCallObject(IPhoneLine phoneLine, DialParameters dialParameters)
        {
            return ((PhoneLine)phoneLine).CreateCall(dialParameters);
        }

        /// <summary>
        /// Lets the pending requests of each line (an unregistration, a BYE) finish, at most for
        /// two seconds, then closes the sockets. Events not yet raised are still raised.
        /// </summary>
        public void Close()
        {
            PhoneLine[] lines;
            lock (_lines)
            {
                lines = _lines.ToArray();
                _lines.Clear();
            }
            foreach (var line in lines)
            {
                line.Close();
            }
            _events.CompleteAdding();
        }

        internal void Raise(Action raise)
        {
            try
            {
                _events.Add(raise);
            }
            catch (InvalidOperationException)
            {
                // Closed: nothing is raised any more.
            }
        }

        internal IPAddress LocalAddressFor(IPEndPoint destination)
        {
            if (_localAddress != null)
            {
                return _localAddress;
            }
            using (var probe = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                probe.Connect(destination);
                return ((IPEndPoint)probe.LocalEndPoint).Address;
            }
        }

        /// <summary>
        /// A UDP socket on the first free port of the range (an even one for RTP).
        /// </summary>
        internal Socket Bind(IPAddress address, bool evenPort)
        {
            for (int port = _minPort; port <= _maxPort; port++)
            {
                if (evenPort && port % 2 != 0)
                {
                    continue;
                }
                var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                try
                {
                    // Mono allows address reuse by default, which would let two sockets share a port.
                    socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
                    socket.Bind(new IPEndPoint(address, port));
                    return socket;
                }
                catch (SocketException)
                {
                    socket.Close();
                }
            }
            throw new InvalidOperationException(string.Format("No free UDP port from {0} to {1} on {2}.", _minPort, _maxPort, address));
        }

        private void RaiseEvents()
        {
            foreach (var raise in _events.GetConsumingEnumerable())
            {
                try
                {
                    raise();
                }
                catch (Exception e)
                {
                    // A handler's fault must not end the softphone's event thread.
                    Trace.WriteLine("Softphone event handler failed: " + e);
                }
            }
        }
    }
}
