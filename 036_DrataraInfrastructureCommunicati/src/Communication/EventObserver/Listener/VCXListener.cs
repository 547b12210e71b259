/*
 * Listens for UDP datagrams on a port on every local address and turns each non-empty one into an
 * EventNotificationMessage raised through MessageReceived. StartListening runs an asynchronous
 * receive loop until its cancellation token is set. Dispose cancels the token, sets the disposing
 * flag and closes the socket, which ends any pending receive. Receive and parse errors are logged
 * and the loop continues, except when the socket is gone or disposal has begun.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using NLog;

namespace Dratara.Infrastructure.Communication.VCX.Communication.EventObserver.Listener
{
    public class VCXListener
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        private CancellationTokenSource _listenerCancellationTokenSource;
        private CancellationToken _listenerCancellationToken;

        /// <summary>
        /// Replaced on each StartListening call.
        /// </summary>
        protected UdpClient UdpClient;

        /// <summary>
        /// Set before the socket is closed, so the loop's exception handlers can tell a deliberate
        /// close from a real failure and exit instead of logging.
        /// </summary>
        private bool _disposing = false;

        public event EventHandler<EventNotificationMessage> MessageReceived;

        /// <summary>
        /// Returns to the caller at the first await. Being async void, it cannot be awaited, and
        /// exceptions raised outside the loop's try, such as a bind failure in the UdpClient
        /// constructor, do not reach the caller.
        /// </summary>
        public async void StartListening(int remotePort)
        {
            _listenerCancellationTokenSource = new CancellationTokenSource();
            _listenerCancellationToken = _listenerCancellationTokenSource.Token;

            _disposing = false;

            // Binds to the given port on all interfaces, with 1024-byte socket buffers and
            // broadcast reception enabled.
            UdpClient = new UdpClient(new IPEndPoint(IPAddress.Any, remotePort)) { Client = { EnableBroadcast = true, ReceiveBufferSize = 1024, SendBufferSize = 1024, ReceiveTimeout = 500, SendTimeout = 100 } };
            UdpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            UdpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ExclusiveAddressUse, false);


            Logger.Info("NotificationChannel start listening on: {0}", remotePort);

            // Cancellation is only checked between receives. A pending ReceiveAsync ends when a
            // datagram arrives or when Dispose closes the socket.
            while (!_listenerCancellationToken.IsCancellationRequested)
            {
                try
                {
                    Logger.Trace("NotificationChannel wait for message on: {0}", remotePort);
                    OnReceiveData(await UdpClient.ReceiveAsync());
                }
                catch (SocketException socketException)
                {
                    Logger.Error(socketException.Message);
                }
                catch (ObjectDisposedException)
                {
                    // A closed socket or an explicit Dispose ends the loop; otherwise the error is
                    // logged and receiving continues.
                    if (UdpClient.Client == null || _disposing)
                    {
                        break;
                    }

                    Logger.Error("Connection has been disposed");
                }
                catch (Exception exception)
                {
                    if (UdpClient.Client == null || _disposing)
                    {
                        break;
                    }

                    Logger.Error("Exception in OnRecieveData: " + exception.Message);
                }
            }
        }
        /// <summary>
        /// Empty datagrams are ignored. Parse errors and exceptions thrown by MessageReceived
        /// handlers are caught and logged here, so they never stop the receive loop.
        /// </summary>
        private void OnReceiveData(UdpReceiveResult result)
        {
            try
            {
                var senderEndpoint = result.RemoteEndPoint;
                var receivedBytes = result.Buffer;

                if (receivedBytes.Length == 0)
                {
                    return;
                }

                var notificationMessage = new EventNotificationMessage(receivedBytes);
                RaiseNotificationMessage(notificationMessage);
            }
            catch (SocketException socketException)
            {
                Logger.Error(socketException.Message);
            }
            catch (ObjectDisposedException)
            {
                Logger.Error("Connection has been disposed");
            }
            catch (Exception exception)
            {
                Logger.Error("Exception in OnRecieveData: " + exception.Message);
            }
        }

        private void RaiseNotificationMessage(EventNotificationMessage notificationMessage)
        {
            // Handlers run synchronously on the listening loop, so the next datagram is not
            // received until every handler returns.
            MessageReceived?.Invoke(this, notificationMessage);
        }

        /// <summary>
        /// Cancels before closing so that the loop, woken by the close, sees either the cancelled
        /// token or the disposing flag and exits.
        /// </summary>
        public void Dispose()
        {
            _listenerCancellationTokenSource?.Cancel();

            _disposing = true;

            Logger.Debug("Before: UdpClient.Close()");
            UdpClient?.Close();
            Logger.Debug("After: UdpClient.Close()");
        }
    }
}
