// Stand-in for the SIP stack of the commercial SIP SDK (Ozeki.VoIP): SIP over UDP on one local
// port, with the client transactions of RFC 3261 section 17.1 (retransmission from 500 ms,
// doubling; 32 s timeout). Written from the SDK's callers in part 037.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Ozeki.VoIP
{
    internal class SipTransport : IDisposable
    {
        private const int T1 = 500;
        private const int T2 = 4000;
        private const int TransactionTimeout = 64 * T1;

        private readonly Socket _socket;
        private readonly Dictionary<string, Transaction> _transactions = new Dictionary<string, Transaction>();
        private readonly object _sync = new object();
        private bool _closed;

        /// <summary>
        /// A request, or a response that no pending transaction waits for (such as a repeated 200
        /// to an INVITE).
        /// </summary>
        public event Action<SipMessage, IPEndPoint> MessageReceived;

        public SipTransport(Socket socket)
        {
            _socket = socket;
            var receiver = new Thread(Receive) { IsBackground = true, Name = "SIP " + socket.LocalEndPoint };
            receiver.Start();
        }

        public IPEndPoint LocalEndPoint
        {
            get { return (IPEndPoint)_socket.LocalEndPoint; }
        }

        public static string NewBranch()
        {
            return "z9hG4bK" + Guid.NewGuid().ToString("N").Substring(0, 16);
        }

        public void Send(SipMessage message, IPEndPoint destination)
        {
            lock (_sync)
            {
                if (!_closed)
                {
                    _socket.SendTo(message.ToBytes(), destination);
                }
            }
        }

        /// <summary>
        /// Sends the request until a response comes (INVITE) or a final response comes (other
        /// methods). Every response reaches the callback; null means that none came in time.
        /// </summary>
        public void SendRequest(SipMessage request, IPEndPoint destination, Action<SipMessage> onResponse)
        {
            var transaction = new Transaction { Request = request, Destination = destination, OnResponse = onResponse, Interval = T1 };
            lock (_sync)
            {
                if (_closed)
                {
                    throw new ObjectDisposedException(GetType().Name);
                }
                _transactions[Key(request.Branch, request.CSeqMethod)] = transaction;
                transaction.Timer = new Timer(_ => Retransmit(transaction), null, T1, Timeout.Infinite);
            }
            Send(request, destination);
        }

        /// <summary>
        /// Waits until no transaction is pending, at most for the given time.
        /// </summary>
        public bool WaitIdle(TimeSpan timeout)
        {
            var stopwatch = Stopwatch.StartNew();
            while (true)
            {
                lock (_sync)
                {
                    if (_transactions.Count == 0)
                    {
                        return true;
                    }
                }
                if (stopwatch.Elapsed > timeout)
                {
                    return false;
                }
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            lock (_sync)
            {
                _closed = true;
                foreach (var transaction in _transactions.Values)
                {
                    transaction.Timer.Dispose();
                }
                _transactions.Clear();
                _socket.Close();
            }
        }

        private static string Key(string branch, string method)
        {
            return branch + " " + method;
        }

        private void Retransmit(Transaction transaction)
        {
            Action<SipMessage> timedOut = null;
            lock (_sync)
            {
                string key = Key(transaction.Request.Branch, transaction.Request.CSeqMethod);
                Transaction current;
                if (_closed || !_transactions.TryGetValue(key, out current) || current != transaction)
                {
                    return;
                }
                transaction.Elapsed += transaction.Interval;
                // Elapsed adds up the retransmission intervals, so a transaction gives up later
                // than 64*T1 after its first send. An INVITE is resent at 0.5, 1.5, 3.5, 7.5, 15.5
                // and 31.5 s and gets its null callback at 63.5 s; any other request gets it at
                // 35.5 s. Timers B and F of RFC 3261 fire at 32 s.
                if (transaction.Elapsed >= TransactionTimeout)
                {
                    _transactions.Remove(key);
                    transaction.Timer.Dispose();
                    timedOut = transaction.OnResponse;
                }
                else
                {
                    _socket.SendTo(transaction.Request.ToBytes(), transaction.Destination);
                    bool isInvite = transaction.Request.Method == "INVITE";
                    transaction.Interval = isInvite ? transaction.Interval * 2 : Math.Min(transaction.Interval * 2, T2);
                    transaction.Timer.Change(transaction.Interval, Timeout.Infinite);
                }
            }
            if (timedOut != null)
            {
                timedOut(null);
            }
        }

        private void Receive()
        {
            var buffer = new byte[65536];
            while (true)
            {
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                int length;
                try
                {
                    length = _socket.ReceiveFrom(buffer, ref from);
                }
                catch (SocketException)
                {
                    lock (_sync)
                    {
                        if (_closed)
                        {
                            return;
                        }
                    }
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }

                try
                {
                    SipMessage message = SipMessage.Parse(buffer, length);
                    if (message != null)
                    {
                        Dispatch(message, (IPEndPoint)from);
                    }
                }
                catch (Exception e)
                {
                    // A message that does not fit (a bad CSeq, a broken header) is dropped; the
                    // line goes on receiving.
                    Trace.WriteLine("SIP message dropped: " + e.Message);
                }
            }
        }

        private void Dispatch(SipMessage message, IPEndPoint from)
        {
            Transaction transaction = null;
            if (!message.IsRequest)
            {
                lock (_sync)
                {
                    string key = Key(message.Branch, message.CSeqMethod);
                    if (_transactions.TryGetValue(key, out transaction))
                    {
                        if (message.StatusCode >= 200)
                        {
                            _transactions.Remove(key);
                            transaction.Timer.Dispose();
                        }
                        else if (transaction.Request.Method == "INVITE")
                        {
                            // A provisional response ends INVITE retransmissions and its timeout:
                            // the call may ring as long as the called party lets it.
                            transaction.Timer.Change(Timeout.Infinite, Timeout.Infinite);
                        }
                        else
                        {
                            transaction.Interval = T2;
                        }
                    }
                }
            }

            if (transaction != null)
            {
                transaction.OnResponse(message);
            }
            else
            {
                var handler = MessageReceived;
                if (handler != null)
                {
                    handler(message, from);
                }
            }
        }

        private class Transaction
        {
            public SipMessage Request;
            public IPEndPoint Destination;
            public Action<SipMessage> OnResponse;
            public Timer Timer;
            public int Interval;
            public int Elapsed;
        }
    }
}
