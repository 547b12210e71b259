// Stand-in for a Valnerio3 device reached over the LAN (a RACS controller): no such device exists
// here, so this one is built on 012 (QuateLio sessions) and 017 (Valnerio3 frames). It answers
// WHOIS with its announcement, accepts sessions encrypted with its communication password, and
// answers read and set property frames from its table of "object:property" values; it can end the
// sessions it accepted, as a device does on its own.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Dratara.Infrastructure.Communication.QuateLio;
using Dratara.Infrastructure.Communication.Valnerio3Net.Core.Communication;

namespace Valnerio3Device
{
    public class LanValnerio3Device : IDisposable
    {
        private readonly QuateLioManager _manager;
        private readonly IDictionary<string, string> _properties;
        private readonly List<int> _sessions = new List<int>();

        public LanValnerio3Device(IPAddress ip, ushort port, string type, string password, IDictionary<string, string> properties)
        {
            _properties = properties;
            _manager = new QuateLioManager(type, "1.0", new List<string>());
            var key = new byte[16];
            Encoding.ASCII.GetBytes(password).CopyTo(key, 0);
            _manager.SetSecretKey(key);
            _manager.OnSessionRequested += (gateIP, gatePort, remoteIP, remotePort, name) =>
            {
                var handle = _manager.GetSessionHandle(gateIP, gatePort, remoteIP, remotePort);
                lock (_sessions)
                    _sessions.Add(handle);
                _manager.AcceptSession(handle);
            };
            _manager.OnDataReceived += Answer;
            _manager.CreateListenSlot(ip, port);
        }

        private void Answer(int handle, byte[] data)
        {
            Valnerio3Frame request;
            if (!Valnerio3Frame.TryParse(data, out request))
                return;

            // Read: "01:NA"; set: "01:NA:value". An unknown property is answered with the error flag.
            var parts = request.Parameter.Split(new[] { ':' }, 3);
            var name = parts[0] + ":" + (parts.Length > 1 ? parts[1] : string.Empty);
            string value;
            bool known;
            lock (_properties)
            {
                if (request.Function == FunctionCode.SetObjectProperty && parts.Length == 3 && _properties.ContainsKey(name))
                    _properties[name] = parts[2];
                known = _properties.TryGetValue(name, out value);
            }

            var reply = new Valnerio3Frame(SenderCode.Slave, request.Id, request.Function,
                new Valnerio3FrameOptions(!known, false, false, false, false, false), known ? value : request.Parameter);
            _manager.SendData(handle, reply.FrameBytes);
        }

        /// <summary>
        /// Releases the sessions it accepted.
        /// </summary>
        public void ReleaseSessions()
        {
            lock (_sessions)
            {
                _sessions.ForEach(_manager.ReleaseSession);
                _sessions.Clear();
            }
        }

        public void Dispose()
        {
            _manager.Dispose();
        }
    }
}
