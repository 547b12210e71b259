// Stand-in for an RFT1000 fingerprint reader, a network device that is not available here. It
// listens on 127.0.0.1: it answers discovery requests on the given UDP port with its name,
// firmware version and command port, and serves the reader's commands over TCP (one command frame
// of code, data length and data; one answer of status, length and data). A test puts a finger on
// the sensor (Finger) or holds a card to it (Card); the stand-in takes a finger's bytes as its
// template, and a finger matches a template when the bytes are equal.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace RFT1000.StandIn
{
    public class RFT1000Reader : IDisposable
    {
        public const string Name = "RFT1000";
        public const string FirmwareVersion = "1.4.0";

        private readonly UdpClient _discovery;
        private readonly TcpListener _listener;
        private readonly Dictionary<uint, List<byte[]>> _users = new Dictionary<uint, List<byte[]>>();
        private byte[] _firstScan;
        private uint _enrolledId;

        public RFT1000Reader(int discoveryPort)
        {
            _listener = new TcpListener(IPAddress.Loopback, 0);
            _listener.Start();
            _discovery = new UdpClient(new IPEndPoint(IPAddress.Loopback, discoveryPort));
            new Thread(AnswerDiscovery) { IsBackground = true }.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public byte[] Finger { get; set; }

        public byte[] Card { get; set; }

        public bool Suspended { get; private set; }

        public void Dispose()
        {
            _discovery.Close();
            _listener.Stop();
        }

        private void AnswerDiscovery()
        {
            try
            {
                while (true)
                {
                    IPEndPoint from = null;
                    if (Encoding.ASCII.GetString(_discovery.Receive(ref from)) != "RFT?")
                        continue;
                    byte[] answer = Encoding.ASCII.GetBytes($"{Name};{FirmwareVersion};{((IPEndPoint)_listener.LocalEndpoint).Port}");
                    _discovery.Send(answer, answer.Length, from);
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
            }
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    TcpClient client = _listener.AcceptTcpClient();
                    new Thread(() => Session(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
            }
        }

        private void Session(TcpClient client)
        {
            using (client)
            {
                var reader = new BinaryReader(client.GetStream());
                var writer = new BinaryWriter(client.GetStream());
                try
                {
                    while (true)
                    {
                        byte command = reader.ReadByte();
                        var data = new BinaryReader(new MemoryStream(reader.ReadBytes(reader.ReadInt32())));
                        byte status = 0;
                        byte[] answer;
                        try
                        {
                            lock (_users)
                                answer = Execute(command, data);
                        }
                        catch (InvalidOperationException refusal)
                        {
                            status = 1;
                            answer = Encoding.UTF8.GetBytes(refusal.Message);
                        }
                        writer.Write(status);
                        writer.Write(answer.Length);
                        writer.Write(answer);
                        writer.Flush();
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        private byte[] Execute(byte command, BinaryReader data)
        {
            switch (command)
            {
                case 0x01:
                    Suspended = data.ReadByte() != 0;
                    return new byte[0];
                case 0x02:
                    _users.Remove(data.ReadUInt32());
                    return new byte[0];
                case 0x03:
                    _users.Clear();
                    return new byte[0];
                case 0x04:
                    uint id = data.ReadUInt32();
                    _users[id] = Enumerable.Range(0, data.ReadByte()).Select(i => data.ReadBytes(data.ReadUInt16())).ToList();
                    return new byte[0];
                case 0x05:
                    byte[] finger = Scan();
                    if (data.ReadByte() != 0 && _users.Values.Any(patterns => patterns.Any(finger.SequenceEqual)))
                        throw new InvalidOperationException("The finger is already enrolled");
                    _firstScan = finger;
                    _enrolledId = _users.Keys.DefaultIfEmpty(0u).Max() + 1;
                    return BitConverter.GetBytes(_enrolledId);
                case 0x06:
                    if (_firstScan == null || data.ReadUInt32() != _enrolledId)
                        throw new InvalidOperationException("No first scan for this user");
                    if (!Scan().SequenceEqual(_firstScan))
                        throw new InvalidOperationException("The two scans differ");
                    _users[_enrolledId] = new List<byte[]> { _firstScan };
                    _firstScan = null;
                    return new byte[0];
                case 0x07:
                    _firstScan = null;
                    return new byte[0];
                case 0x08:
                    if (!_users.TryGetValue(data.ReadUInt32(), out List<byte[]> templates))
                        throw new InvalidOperationException("Unknown user");
                    byte index = data.ReadByte();
                    if (index >= templates.Count || !Scan().SequenceEqual(templates[index]))
                        throw new InvalidOperationException("The finger does not match");
                    return templates[index];
                case 0x09:
                    return Card ?? throw new InvalidOperationException("No card");
                default:
                    throw new InvalidOperationException("Unknown command");
            }
        }

        private byte[] Scan() => Finger ?? throw new InvalidOperationException("No finger on the sensor");
    }
}
