/*
 * Carries QUATELIO packets over UDP: one unicast socket sends and receives encrypted traffic
 * wrapped in routing frames, and an optional socket on a fixed broadcast port handles discovery
 * text. CreateListenSlot must run before any send, because Send, SendIAm, SendWhois and
 * SendServerOnline all go out through the unicast socket it binds. DestroyListenSlot clears the
 * shared _socketsCreated flag, which stops both receive loops from re-arming. Unicast frames
 * addressed to the local IP and port are decrypted with the AES key and passed to the single
 * attached observer, while frames for other destinations go to its routing callback still
 * undecrypted. TransportLayerFrame packs and unpacks a 4-byte frame counter, a 1-byte type code
 * and a payload.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Globalization;

using Aes128Cbc = Dratara.Infrastructure.Cryptography.Aes128Cbc;

namespace Dratara.Infrastructure.Communication.QuateLio
{
    #region Transport Layer
    /// <summary>
    /// Callbacks the transport raises; PacketRouting and the two discovery callbacks run on threads
    /// started for each packet, not on the receive callback.
    /// </summary>
    interface ITransportLayerObserver
    {
        void PacketReceived (IPAddress gateIP, UInt16 gatePort, IPAddress remoteIP, UInt16 remotePort, byte[] data);
        void PacketRouting(IPAddress remoteIP, UInt16 remotePort, byte[] data);
        void IAmReceived(IPAddress gateIP, UInt16 gatePort, IPAddress remoteIP, UInt16 remotePort, String remoteType, String remoteFirmware, List<String> param);
        void ServerOnlineReceived(IPAddress gateIP, UInt16 gatePort, IPAddress remoteIP, UInt16 remotePort, String remoteType, String remoteFirmware, List<String> param);       
    }

    internal class TransportLayer
    {
        /// <summary>
        /// At most one observer at a time; with none attached, every notification is dropped.
        /// </summary>
        private ITransportLayerObserver _observer;
        private int _receiveTimeout;
        private int _sendingTimeout;

        // Parametry klienta
        private IPAddress _localIP;
        private UInt16 _localPort;
        private byte[] _aesKey;

        // Device At Reporting
        private UInt16 _broadcastPort;
        
        // Pojemność buffora odbierającego i wysyłającego [bajty]
        private int _bufferSize;

        private string _localType;
        private List<String> _localParams;
        private String _localFirmware;

        private UdpClient _localUdpClient;
        private UdpClient _broadcastUdpClient;

        /// <summary>
        /// Set only after the sockets exist and cleared before they close; both receive callbacks
        /// read it to decide whether to post another receive.
        /// </summary>
        private bool _socketsCreated;

        // The handling of the last packet received on the unicast socket; each new packet is
        // handled after it.
        private Task _delivery = Task.FromResult(0);

        // Szyfrowanie
        private Aes128Cbc.Decryptor _decryptor;
        private Aes128Cbc.Encryptor _encryptor;

        /// <summary>
        /// Konstruktor domyślny
        /// </summary>
        public TransportLayer()
        {
            // Defaults are set first, so fields such as _broadcastPort already hold values when
            // CreateListenSlot runs.
            InitDefaults();

            _decryptor = new Aes128Cbc.Decryptor();
            _encryptor = new Aes128Cbc.Encryptor();
        }

        /// <summary>
        /// Ustawienie domyślnych parametrów
        /// </summary>
        private void InitDefaults()
        {
            // Both the broadcast socket's bind and the destination of every discovery message use
            // this port, so all peers must agree on it.
            _broadcastPort = 51245;

            // Applied to both sockets as socket timeouts in milliseconds.
            _receiveTimeout = 500;
            _sendingTimeout = 500;

            // Bytes, used for both the send and the receive buffers of both sockets.
            _bufferSize = 37000;

            _localIP = null;
            _localPort = 0;

           // A 16-byte array, the length an AES-128 key has, kept until the AESKey setter replaces
           // it.
           _aesKey = new byte[16];
        }

        /// <summary>
        /// Utworzenie gniazda nasłuchującego. Utworzenie opcjonalne gniazda broadcastowego
        /// </summary>
        /// <param name="localIP">Lokalne IP</param>
        /// <param name="localPort">Lokalny port</param>
        /// <param name="createWhoisClient">Utworzenie gniazda broadcastowego</param>
        public void CreateListenSlot(IPAddress localIP, UInt16 localPort, bool createWhoisClient = true)
        {
            // A second call without DestroyListenSlot in between throws, so the sockets are never
            // bound twice.
            if (_socketsCreated)
            { 
                throw new ArgumentException(@"Socket już istnieje");
            }
           
            _localIP = localIP;
            _localPort = localPort;

            // The unicast socket comes first; the broadcast socket is optional, and the flag is
            // set last, so an exception in either creation leaves the slot marked as not created.
            CreateListenUdpClient();
            if (createWhoisClient)
            {
                CreateWhoisUdpClient();
            }

            _socketsCreated = true;
        }

        /// <summary>
        /// Utworzenie gniazda dla nasłuchiwania na dane wysyłane z innych punktów systemu.
        /// Port z jakiego to gniazdo wysyła dane do innych punktów jest taki sam jak port na jakim sie nasłuchuje
        /// </summary>
        private void CreateListenUdpClient()
        {
            // Binds to the given IP and port; as every send uses this same socket, outgoing
            // datagrams carry that port as their source.
            this._localUdpClient = new UdpClient(new IPEndPoint(_localIP, _localPort))
            {
                Client =
                {
                    EnableBroadcast =true,
                    ReceiveBufferSize = _bufferSize,
                    SendBufferSize = _bufferSize,
                    ReceiveTimeout = _receiveTimeout,
                    SendTimeout = _sendingTimeout
                }
            };

            _localUdpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            _localUdpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ExclusiveAddressUse, false);

            try
            {
                // Posts the first receive; each completion in LocalUdpClientReceive posts the
                // next, forming the loop.
                _localUdpClient.BeginReceive(LocalUdpClientReceive, null);
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Wywoływanie asynchronicznie, odbiór danych od innych punktów systemu.
        /// </summary>
        /// <param name="res">IAsyncResult</param>
        private void LocalUdpClientReceive(IAsyncResult res)
        {
            // If EndReceive fails, received stays an empty array, and Deliver drops it at its
            // first check.
            var remoteEndPoint = new IPEndPoint(IPAddress.Any, 0);
            var received = new byte[0];
            try
            {
               received = _localUdpClient.EndReceive(res, ref remoteEndPoint);
            }
            catch (SocketException) { }
            catch (ObjectDisposedException)
            {
                // After DestroyListenSlot the flag is already false, so the callback returns
                // without queueing or re-arming; a dispose seen while the flag is still true falls
                // through with an empty buffer.
                if (!_socketsCreated) return;
            }
            catch (ArgumentException) { }
            catch (Exception) { }

            // The packet is queued behind the one before it, off this callback, before the receive
            // is re-armed: packets reach the observer one at a time, in the order they arrived.
            // Slow handling or a parse exception then cannot stop the loop.
            _delivery = _delivery.ContinueWith(previous => Deliver(received, remoteEndPoint));
            // Re-arms only while the slot exists, so the loop ends once DestroyListenSlot has run.
            if (_socketsCreated)
            {
                _localUdpClient.BeginReceive(LocalUdpClientReceive, null);    
            }
        }

        /// <summary>
        /// Handles one datagram: frames addressed to this slot are decrypted and reported as
        /// packets, and all others are passed on raw as routing traffic; every exception is
        /// swallowed.
        /// </summary>
        private void Deliver(byte[] received, IPEndPoint remoteEndPoint)
        {
            // Empty buffers stand for a failed receive and carry no frame.
            if (received.Length == 0) return;

            var remoteIP = IPAddress.Parse(remoteEndPoint.ToString().Split(':')[0]);
            var remotePort = UInt16.Parse(remoteEndPoint.ToString().Split(':')[1]);

            string logMessage = String.Format(@"FROM @{2} (crypted) {0}:{1} >", 
                    remoteEndPoint.Address, 
                    remoteEndPoint.Port,
                    ((IPEndPoint)_localUdpClient.Client.LocalEndPoint).Port);

            try
            {
                var routingLayerFrame = new RoutingLayerFrame(received);

                if (routingLayerFrame.DestinationIPAddress.ToString().Equals(_localIP.ToString())
                    && routingLayerFrame.DestinationPort == _localPort)
                {
                    // ramka przeznaczona dla nas
                    // trzeba odszyfrować przed logowaniem
                    var data = _decryptor.Decrypt(routingLayerFrame.Data, _aesKey);
                    
                    // The log line holds the decrypted payload as text with CR and LF removed, so
                    // each packet stays on one line; the raw bytes are logged next to it.
                    String deviceLogMessage = String.Format(@"TL;{0};INCOMING;{1};{2};{3};{4}", 
                    DateTime.UtcNow.ToString(@"yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture),
                    _localPort,
                    remoteIP, 
                    remotePort, 
                    System.Text.Encoding.GetEncoding(1250).GetString(data).Replace("\n", @"").Replace("\r", @""));

                    Logger.Instance().WriteLineWithDataBytes(deviceLogMessage, data);

                    // The UDP sender becomes the gate and the frame's source address becomes the
                    // remote device, so the observer learns both who relayed the packet and who
                    // sent it.
                    NotifyPacketReceived(
                        remoteIP,
                        remotePort,
                        routingLayerFrame.SourceIPAddress,
                        routingLayerFrame.SourcePort,
                        data);
                }
                else
                {
                    // ramka nieprzeznaczona dla nas
                    // nie ma sensu odczytywac
                    // zakladamy ze gateway przekazuje tylko dane na naszego gate
                    var thread = new Thread(() => NotifyPacketRouting(remoteIP, remotePort, received));
                    // Routing is reported on a thread of its own, so the delivery chain moves on
                    // to the next packet without waiting for the observer.
                    thread.Start();
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Utworzenie gniazda do broadcatowania.
        /// </summary>
        private void CreateWhoisUdpClient()
        {
            // This constructor binds the fixed broadcast port on all local addresses.
            _broadcastUdpClient = new UdpClient(_broadcastPort)
            {
                Client = {
                    EnableBroadcast = true,
                    ReceiveBufferSize = _bufferSize,
                    SendBufferSize = _bufferSize,
                    ReceiveTimeout = _receiveTimeout,
                    SendTimeout = _sendingTimeout
                }
            };

            _broadcastUdpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            _broadcastUdpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ExclusiveAddressUse, false);

            try
            {
               _broadcastUdpClient.BeginReceive(BroadcastUdpClientReceive, null);
            }
            catch (Exception exc)
            {
                Logger.Instance().WriteLine(@"CreateWhoisUdpClient:{0}", exc.Message);
            }
        }

        /// <summary>
        /// Wywoływanie asynchronicznie, odbiór danych broadcastowych
        /// </summary>
        /// <param name="res">Kontekst asynchroniczny</param>
        private void BroadcastUdpClientReceive(IAsyncResult res)
        {
            var received = new byte[0];
            var remoteEndPoint = new IPEndPoint(IPAddress.Any, 0);

            try
            {
                // A failed receive is logged and leaves received empty, which ends the handling
                // further down.
                received = _broadcastUdpClient.EndReceive(res, ref remoteEndPoint);
            }
            catch (SocketException exc)
            {
                Logger.Instance().WriteLine(@"BroadcastUdpClientReceive:{0}", exc.Message);
            }
            catch (ObjectDisposedException exc)
            {
                if (!_socketsCreated) return;
                Logger.Instance().WriteLine(@"BroadcastUdpClientReceive:{0}", exc.Message);
            }
            catch (ArgumentException exc)
            {
                Logger.Instance().WriteLine(@"BroadcastUdpClientReceive:{0}", exc.Message);
            }
            catch (Exception exc)
            {
                Logger.Instance().WriteLine(@"BroadcastUdpClientReceive:{0}", exc.Message);
            }

            // Unlike the unicast loop, this one posts the next receive before parsing, so parse
            // work and its exceptions come after the loop is already re-armed.
            if (_socketsCreated)
            {
                _broadcastUdpClient.BeginReceive(BroadcastUdpClientReceive, null);
            }

            if (received.Length == 0) return;

            try
            {
                var remoteIP = IPAddress.Parse(remoteEndPoint.ToString().Split(':')[0]);
                var remotePort = UInt16.Parse(remoteEndPoint.ToString().Split(':')[1]);

                // nie przetwarzaj własnych pakietów broadcast
                if (remoteIP.Equals(_localIP) && remotePort == _localPort) return;
              
                var routingLayerFrame = new RoutingLayerFrame(received);
                // Messages this instance sends come from its own unicast endpoint and are dropped
                // above; only frames whose destination port is the broadcast port count as
                // discovery messages.
                if (routingLayerFrame.DestinationPort != _broadcastPort) return;

                string logMessage = string.Format(@"TL_BROADCAST;{0};INCOMING;{1};{2};{3};{4}", 
                    DateTime.UtcNow.ToString(@"yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture),
                    _localPort,
                    remoteIP, 
                    remotePort, 
                    System.Text.Encoding.GetEncoding(1250).GetString(routingLayerFrame.Data).Replace("\n", @"").Replace("\r", @""));
                Logger.Instance().WriteLineWithDataBytes(logMessage, routingLayerFrame.Data);

                // Discovery payloads are plain ASCII text, not encrypted like unicast data.
                string txtMessage = System.Text.Encoding.ASCII.GetString(routingLayerFrame.Data);
                // Senders add a trailing zero byte (see SendIAm and SendWhois), which is removed
                // here.
                txtMessage = txtMessage.TrimEnd(new char[] { '\0' });

                if (txtMessage.EndsWith(";")) txtMessage = txtMessage.Substring(0, txtMessage.Length - 1); 

                // The exact WHOIS text is tested first, so a request never reaches the
                // announcement parsers; it is answered with an IAm broadcast.
                if (txtMessage.Equals(@"WHOIS"))
                {
                    SendIAm();
                    return;
                }

                // Server announcements are tested before the general ';' case below, which would
                // otherwise also accept them as IAm messages.
                if ((txtMessage.Contains(@"_srv") && (txtMessage.Contains(";"))))
                {
                    txtMessage = txtMessage.Replace(@"_srv ", @"");
                    // Fields are type, IP, port, firmware, then any parameters; fewer than four
                    // fields or a bad IP or port throws, which the catch below logs.
                    var splitter = txtMessage.Split(';');

                    var deviceType = splitter[0];                
                    var deviceIP = IPAddress.Parse(splitter[1]);
                    var devicePort = UInt16.Parse(splitter[2]);
                    var deviceFirmware = splitter[3];
                    var parameters = new List<string>();
                    for (var i = 4; i < splitter.Length; i++)
                    {
                        parameters.Add(splitter[i]);
                    }

                    // The sender address is passed as the gate and the announced port fills both
                    // port arguments; the observer runs on a new thread.
                    var thread = new Thread(() => NotifyServerOnlineReceived(
                        remoteIP,
                        devicePort,
                        deviceIP,
                        devicePort,
                        deviceType,
                        deviceFirmware,
                        parameters
                        ));
                    thread.Start();

                    return;
                }

                // Any other text containing ';' is read as an IAm announcement with the same field
                // layout.
                if (txtMessage.Contains(@";"))
                {
                    var splitter = txtMessage.Split(';');

                    var deviceType = splitter[0];                
                    var deviceIP = IPAddress.Parse(splitter[1]);
                    var devicePort = UInt16.Parse(splitter[2]);
                    var deviceFirmware = splitter[3];
                    var parameters = new List<string>();
                    for (var i = 4; i < splitter.Length; i++)
                    {
                        parameters.Add(splitter[i]);
                    }

                    var thread = new Thread(() => NotifyIAmReceived(
                        remoteIP,
                        devicePort,
                        deviceIP,
                        devicePort,
                        deviceType,
                        deviceFirmware,
                        parameters));
                    thread.Start();
                }

            }
            catch (Exception exc)
            {
                Logger.Instance().WriteLine(@"BroadcastUdpClientReceive:{0}", exc.Message);
            }
        }

        /// <summary>
        /// Niszczenie gniazd
        /// </summary>
        public void DestroyListenSlot()
        {
            // Calling this when no slot exists throws, so a second call in a row fails.
            if(!_socketsCreated) throw new NullReferenceException(@"Socket nie istnieje");

            // The flag is cleared before the sockets close, so the ObjectDisposedException from
            // pending receives makes both callbacks return without re-arming.
            _socketsCreated = false;

            // The broadcast socket exists only if CreateListenSlot was asked to create it, hence
            // the null check below.
            _localUdpClient.Close();

            if(_broadcastUdpClient != null)
            {
                _broadcastUdpClient.Close();    
            }
        }

        /// <summary>
        /// Wysyłanie danych.
        /// </summary>
        /// <param name="gateIP">Lokalne IP</param>
        /// <param name="gatePort">Lokalny gateway port</param>
        /// <param name="remoteIP">Zdalne IP</param>
        /// <param name="remotePort">Zdalny port</param>
        /// <param name="data">Dane do wysłania</param>
        public void Send(IPAddress gateIP, int gatePort, IPAddress remoteIP, UInt16 remotePort, byte[] data)
        {
            // Any exception, from logging, encryption or sending, is swallowed, so Send never
            // throws and reports no failure to its caller.
            try
            {
                var logMessage = string.Format(@"TL;{0};OUTGOING;{1};{2};{3};{4}", 
                    DateTime.UtcNow.ToString(@"yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture),                    
                    _localPort,
                    remoteIP, 
                    remotePort, 
                    System.Text.Encoding.GetEncoding(1250).GetString(data).Replace("\n", @"").Replace("\r", @""));
                Logger.Instance().WriteLineWithDataBytes(logMessage, data);

                // The datagram goes to the gate's endpoint; the real destination, remoteIP and
                // remotePort, travels inside the routing frame.
                var remoteEp = new IPEndPoint(gateIP, gatePort);

                // Only the payload is encrypted; the routing addresses stay outside the
                // ciphertext, which is what lets Deliver on the receiving side compare the
                // destination before decrypting.
                data = _encryptor.Encrypt(data, _aesKey);
                var routingLayerFrame = new RoutingLayerFrame(_localIP, _localPort, remoteIP, remotePort, data);

                // The send is asynchronous; LocalUdpClientSend only completes it.
                _localUdpClient.BeginSend(routingLayerFrame.Buffer, routingLayerFrame.Buffer.Length, remoteEp, LocalUdpClientSend, routingLayerFrame.Buffer);
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Wywoływanie asynchronicznie, wysłanie danych na zdalny punkt.
        /// </summary>
        /// <param name="res">IAsyncResult</param>
        private void LocalUdpClientSend(IAsyncResult res)
        {
            // Errors from completing a send are dropped, matching Send.
            try
            {
                _localUdpClient.EndSend(res);
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            catch (ArgumentException)
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Wysłanie komunikatu IAm na broadcast.
        /// </summary>
        private void SendIAm()
        {
            // The IAm goes to the broadcast address on the discovery port but leaves through the
            // unicast socket, so its source endpoint is the local IP and port that the own-packet
            // check drops.
            var remoteIpAddress = IPAddress.Broadcast;
            var remoteEp = new IPEndPoint(remoteIpAddress, _broadcastPort);

            var sb = new StringBuilder();

            // LocalParams must be set before this runs, otherwise the loop throws; when called
            // from BroadcastUdpClientReceive that exception is caught and logged.
            foreach (var item in _localParams)
            {
                sb.Append(item);
                sb.Append(@";");
            }

            var adrMessage = string.Format(@"{0};{1};{2};{3};{4}",
                                       _localType,
                                       _localIP,
                                       ((IPEndPoint) _localUdpClient.Client.LocalEndPoint).Port, 
                                       _localFirmware, 
                                       sb);

            // One byte longer than the text, so the last byte stays zero, the terminator receivers
            // trim; ASCII gives one byte per character, so the copy fills all but that byte.
            var whoisMessageBuffer = new byte[adrMessage.Length + 1];
            Array.Copy(Encoding.ASCII.GetBytes(adrMessage), whoisMessageBuffer, Encoding.ASCII.GetBytes(adrMessage).Length);

            var frame = new RoutingLayerFrame(_localIP, _localPort, remoteIpAddress, _broadcastPort, whoisMessageBuffer);

            _localUdpClient.BeginSend(frame.Buffer, frame.Buffer.Length, remoteEp, LocalUdpClientSend, frame.Buffer);
        }

        /// <summary>
        /// Wysłanie komunikatu WHOIS na broadcast.
        /// </summary>
        public void SendWhois()
        {
            var remoteIpAddress = IPAddress.Broadcast;
            var remoteEp = new IPEndPoint(remoteIpAddress, _broadcastPort);

            // Six bytes: the five letters and a trailing zero, trimmed by the receiver before it
            // compares against WHOIS.
            var whoisMessageBuffer = new byte[6];
            Array.Copy(Encoding.ASCII.GetBytes(@"WHOIS"), whoisMessageBuffer, 5);
            var frame = new RoutingLayerFrame(_localIP, _localPort, remoteIpAddress, _broadcastPort, whoisMessageBuffer);

            _localUdpClient.BeginSend(frame.Buffer, frame.Buffer.Length, remoteEp, LocalUdpClientSend, frame.Buffer);
        }

        /// <summary>
        /// Builds the same announcement as SendIAm, but with "_srv" appended to the type, which is
        /// the marker BroadcastUdpClientReceive uses to choose its server branch.
        /// </summary>
        public void SendServerOnline()
        {
            var remoteIpAddress = IPAddress.Broadcast;
            var remoteEp = new IPEndPoint(remoteIpAddress, _broadcastPort);

            var sb = new StringBuilder();

            foreach (var item in _localParams)
            {
                sb.Append(item);
                sb.Append(@";");
            }

            var adrMessage = string.Format(@"{0}_srv;{1};{2};{3};{4}",
                               _localType,
                               _localIP,
                               ((IPEndPoint)_localUdpClient.Client.LocalEndPoint).Port,
                               _localFirmware,
                               sb);
            // Same zero-terminated layout as in SendIAm.
            var whoisMessageBuffer = new byte[adrMessage.Length + 1];
            Array.Copy(Encoding.ASCII.GetBytes(adrMessage), whoisMessageBuffer, Encoding.ASCII.GetBytes(adrMessage).Length);
            var frame = new RoutingLayerFrame(_localIP, _localPort, remoteIpAddress, _broadcastPort, whoisMessageBuffer);

            _localUdpClient.BeginSend(frame.Buffer, frame.Buffer.Length, remoteEp, LocalUdpClientSend, frame.Buffer);
        }

        /// <summary>
        /// Wywoływane asynchronicznie, wysyłanie danych broadcastowych
        /// </summary>
        /// <param name="res">Kontekst asynchroniczny</param>
        private void BroadcastUdpClientSend(IAsyncResult res)
        {
            try
            {
                _broadcastUdpClient.EndSend(res);
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            catch (ArgumentException)
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Dodanie obserwatora
        /// </summary>
        /// <param name="observer">Obiekt obserwatora</param>
        public void Attach(ITransportLayerObserver observer)
        {
            // A single field holds the observer, so Attach replaces any previous one.
            _observer = observer;
        }

        /// <summary>
        /// Odłączenie obserwatora
        /// </summary>
        public void Detach()
        {
            _observer = null;
        }

        /// <summary>
        /// Wysłanie powiadomienia do obserwatora o odebraniu pakietu 
        /// </summary>
        /// <param name="gateIP">Lokalne IP</param>
        /// <param name="gatePort">Lokalny port</param>
        /// <param name="remoteIP">Zdalne IP</param>
        /// <param name="remotePort">Zdalny port</param>
        /// <param name="data">Bufor z odebranymi danymi</param>
        public void NotifyPacketReceived(IPAddress gateIP, UInt16 gatePort, IPAddress remoteIP, UInt16 remotePort, byte[] data)
        {
            // Runs on the delivery chain, so the observer sees packets one at a time in arrival
            // order.
            if (_observer != null) _observer.PacketReceived(gateIP, gatePort, remoteIP, remotePort, data);
        }

        /// <summary>
        /// Wysłanie powiadomienia do obserwatora o ruchu pakietu w sieci.
        /// </summary>
        /// <param name="remoteIP">IP urządzenia</param>
        /// <param name="remotePort">Port urządzenia</param>
        /// <param name="data">Ruch w sieci</param>
        public void NotifyPacketRouting(IPAddress remoteIP, UInt16 remotePort, byte[] data)
        {
            if (_observer != null) _observer.PacketRouting(remoteIP, remotePort, data);
        }

        /// <summary>
        /// Wysłanie powiadomienia do obserwatora o odebraniu pakietu broadcast IAM
        /// </summary>
        /// <param name="gateIP">Lokalne IP</param>
        /// <param name="gatePort">Lokalny port</param>
        /// <param name="remoteIP">Adres IP urządzenia</param>
        /// <param name="remotePort">Port urządzenia</param>
        /// <param name="remoteType">Type urządzenia</param>
        /// <param name="remoteFirmware">Firmware urządzenia</param>
        /// <param name="param">Parametry urządzenia</param>
        public void NotifyIAmReceived(IPAddress gateIP, UInt16 gatePort, IPAddress remoteIP, UInt16 remotePort, String remoteType, String remoteFirmware, List<String> param)
        { 
           if(_observer != null) _observer.IAmReceived(gateIP, gatePort, remoteIP, remotePort, remoteType, remoteFirmware, param);
        }

        public void NotifyServerOnlineReceived(IPAddress gateIP, UInt16 gatePort, IPAddress remoteIP, UInt16 remotePort, String remoteType, String remoteFirmware, List<String> param)
        {       
            if(_observer != null) _observer.ServerOnlineReceived(gateIP, gatePort, remoteIP, remotePort, remoteType, remoteFirmware, param);
        }

        public IPAddress LocalIP
        {
            get { return _localIP; }
        }

        public UInt16 LocalPort
        {
            get { return _localPort; }
        }

        public String LocalType
        {
            get { return _localType; }
            set { _localType = value; }
        }

        /// <summary>
        /// LocalType, LocalParams and LocalFirmware feed SendIAm and SendServerOnline; LocalParams
        /// must not be null before either runs.
        /// </summary>
        public List<String> LocalParams
        {
            get { return _localParams; }
            set { _localParams = value; }
        }

        public String LocalFirmware
        {
            get { return _localFirmware; }
            set { _localFirmware = value; }
        }

        /// <summary>
        /// One key serves both decryption in Deliver and encryption in Send, so both ends of a link
        /// must hold the same key; the setter stores the caller's array itself.
        /// </summary>
        public byte[] AESKey
        {
            get { return _aesKey; }
            set { _aesKey = value; }
        }
    }

    #endregion

    #region Transport Frame

    /// <summary>
    /// Wire form: 4 bytes of frame counter in the machine byte order of BitConverter, 1 byte of
    /// type code, then the payload.
    /// </summary>
    internal class TransportLayerFrame
    {
        public enum FrameDataTypes
        {
            udpcmdAskSynchro = 0,
            udpcmdConfirmSynchro,
            udpcmdQUATELIOData,
            udpcmdQUATELIOAck,
            udpcmdQUATELIOInit,
            udpcmdQUATELIOControl
        }

        private UInt32 _tc;
        private byte _td;
        private byte[] _data;
        private byte[] _buffer;

        /// <summary>
        /// Needs at least 5 bytes; a shorter buffer throws while the header is copied or read.
        /// </summary>
        public TransportLayerFrame(byte[] buffer)
        {
            var tmp = new byte[4];
            Array.Copy(buffer, 0, tmp, 0, 4);
            _tc = BitConverter.ToUInt32(tmp, 0);

            _td = buffer[4];
            // A frame of exactly 5 bytes yields null Data rather than an empty array, matching the
            // building constructor given null data.
            if (buffer.Length - 5 == 0)
            {
                _data = null;
            }
            else
            {
                _data = new byte[buffer.Length - 5];
                Array.Copy(buffer, 5, _data, 0, _data.Length);
            }

            // Keeps the caller's array itself, so Buffer returns the same bytes that were parsed.
            _buffer = buffer;
        }

        /// <summary>
        /// Utworzenie ramki transportowej (na podstawie danych)
        /// </summary>
        /// <param name="frameCounter">Identyfikator licznika ramek</param>
        /// <param name="frameDataType">typ transportowej ramki (w przypadku QUATELIO'a dane z warstwy sesyjnej)</param>
        /// <param name="data">dane użytkowe</param>
        public TransportLayerFrame(UInt32 frameCounter, FrameDataTypes? frameDataType, byte[] data)
        {
            // E.g. counter 1, Ack type and no data give the buffer 01 00 00 00 38 on a
            // little-endian machine.
            _tc = frameCounter;
            var tcBytes = BitConverter.GetBytes(frameCounter);

            // A null type leaves _td at 0, which is not one of the mapped codes, so FrameDataType
            // reads back null.
            if (frameDataType != null)
            {
                switch (frameDataType)
                {
                    case FrameDataTypes.udpcmdAskSynchro:
                        _td = 0x34;
                        break;
                    case FrameDataTypes.udpcmdConfirmSynchro:
                        _td = 0x35;
                        break;
                    case FrameDataTypes.udpcmdQUATELIOData:
                        _td = 0x37;
                        break;
                    case FrameDataTypes.udpcmdQUATELIOAck:
                        _td = 0x38;
                        break;
                    case FrameDataTypes.udpcmdQUATELIOInit:
                        _td = 0x39;
                        break;
                    case FrameDataTypes.udpcmdQUATELIOControl:
                        _td = 0x41;
                        break;
                }
            }

            _data = data;

            // A 5-byte header plus the payload; null data gives a header-only frame.
            _buffer = data == null ? new byte[5] : new byte[5 + data.Length];

            Array.Copy(tcBytes, 0, _buffer, 0, 4);
            _buffer[4] = _td;
            if (data != null) Array.Copy(data, 0, _buffer, 5, data.Length);
        }

        /// <summary>
        /// Identyfikator licznika ramek
        /// </summary>
        public UInt32 TC
        {
            get { return _tc; }
        }

        /// <summary>
        /// typ transportowej ramki (w przypadku QUATELIO'a dane z warstwy sesyjnej)
        /// </summary>
        public FrameDataTypes? FrameDataType
        {
            get
            {
                // Inverse of the mapping in the constructor; unknown codes, including 0 from a
                // null type, give null, so callers must handle a null type.
                switch (_td)
                {
                    case 0x34:
                        return FrameDataTypes.udpcmdAskSynchro;
                    case 0x35:
                        return FrameDataTypes.udpcmdConfirmSynchro;
                    case 0x37:
                        return FrameDataTypes.udpcmdQUATELIOData;
                    case 0x38:
                        return FrameDataTypes.udpcmdQUATELIOAck;
                    case 0x39:
                        return FrameDataTypes.udpcmdQUATELIOInit;
                    case 0x41:
                        return FrameDataTypes.udpcmdQUATELIOControl;
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// dane użytkowe
        /// </summary>
        public byte[] Data
        {
            get { return _data; }
        }

        /// <summary>
        /// The complete wire form, header included, ready to be sent or already received.
        /// </summary>
        public byte[] Buffer
        {
            get { return _buffer; }
        }
    }
    #endregion
}
