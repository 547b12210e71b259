// Stand-in for the phone line of the commercial SIP SDK (Ozeki.VoIP), written from its callers
// in part 037: registration with a SIP registrar (REGISTER with digest authentication, refresh,
// keep-alive, unregistration) and the calls placed on the line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Threading;
using Ozeki.Common;

namespace Ozeki.VoIP
{
    internal class PhoneLine : IPhoneLine
    {
        private const int RequestedExpires = 3600;

        private readonly SIPAccount _account;
        private readonly PhoneLineConfiguration _configuration;
        private readonly List<PhoneCall> _calls = new List<PhoneCall>();
        private readonly string _registerCallId = NewId();
        private readonly string _registerTag = NewId();
        private int _registerCSeq;
        private Timer _refreshTimer;
        private Timer _keepAliveTimer;

        internal readonly object Sync = new object();

        public PhoneLine(SoftPhone softPhone, PhoneLineConfiguration configuration)
        {
            SoftPhone = softPhone;
            _configuration = configuration;
            _account = configuration.SIPAccount;
            Server = ParseEndPoint(string.IsNullOrEmpty(_account.Proxy) ? _account.DomainHost : _account.Proxy);
            LocalAddress = softPhone.LocalAddressFor(Server);
            Transport = new SipTransport(softPhone.Bind(LocalAddress, false));
            Transport.MessageReceived += OnMessageReceived;
        }

        public RegState RegState { get; private set; }

        public IEnumerable<IPhoneCall> PhoneCalls
        {
            get
            {
                lock (Sync)
                {
                    return _calls.ToArray();
                }
            }
        }

        public event EventHandler<RegistrationStateChangedArgs> RegistrationStateChanged;

        internal SoftPhone SoftPhone { get; private set; }
        internal SipTransport Transport { get; private set; }

        /// <summary>
        /// Where every request of the line goes: the outbound proxy, else the domain.
        /// </summary>
        internal IPEndPoint Server { get; private set; }
        internal IPAddress LocalAddress { get; private set; }
        internal bool IsClosed { get; private set; }

        internal string Domain
        {
            get { return _account.DomainHost; }
        }

        private string AddressOfRecord
        {
            get { return "sip:" + _account.UserName + "@" + Domain; }
        }

        private string LocalHost
        {
            get { return Transport.LocalEndPoint.ToString(); }
        }

        internal static string NewId()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 20);
        }

        internal void Register()
        {
            lock (Sync)
            {
                if (!IsClosed)
                {
                    SendRegister(RequestedExpires);
                }
            }
        }

        internal void Unregister()
        {
            lock (Sync)
            {
                if (IsClosed || RegState != RegState.RegistrationSucceeded)
                {
                    return;
                }
                StopTimers();
                SendRegister(0);
            }
        }

        internal IPhoneCall CreateCall(DialParameters dialParameters)
        {
            if (_configuration.SRTPMode == SRTPMode.Force)
            {
                throw new NotSupportedException("SRTP is not available: calls carry plain RTP.");
            }
            string number = dialParameters.DialedNumber;
            string target = number.StartsWith("sip:", StringComparison.OrdinalIgnoreCase) ? number : "sip:" + number + "@" + Domain;
            return new PhoneCall(this, target);
        }

        internal void Close()
        {
            lock (Sync)
            {
                StopTimers();
            }
            Transport.WaitIdle(TimeSpan.FromSeconds(2));
            lock (Sync)
            {
                IsClosed = true;
                foreach (var call in _calls)
                {
                    call.CloseMedia();
                }
                _calls.Clear();
                Transport.Dispose();
            }
        }

        internal void Add(PhoneCall call)
        {
            _calls.Add(call);
        }

        internal void Remove(PhoneCall call)
        {
            _calls.Remove(call);
        }

        /// <summary>
        /// A request from this line's address of record, with a new Via branch and this line's Contact.
        /// </summary>
        internal SipMessage CreateRequest(string method, string requestUri, string callId, int cseq, string fromTag, string to)
        {
            var request = SipMessage.CreateRequest(method, requestUri);
            request["Via"] = NewVia();
            request["Max-Forwards"] = "70";
            string displayName = string.IsNullOrEmpty(_account.DisplayName) ? string.Empty : "\"" + _account.DisplayName + "\" ";
            request["From"] = displayName + "<" + AddressOfRecord + ">;tag=" + fromTag;
            request["To"] = to;
            request["Call-ID"] = callId;
            request["CSeq"] = cseq.ToString(CultureInfo.InvariantCulture) + " " + method;
            request["Contact"] = "<sip:" + _account.UserName + "@" + LocalHost + ">";
            return request;
        }

        /// <summary>
        /// Sends a request to the server, answers one digest challenge under the next CSeq, and
        /// hands the final response (null: none came) to the callback, under the line's lock.
        /// </summary>
        internal void SendRequest(SipMessage request, Func<int> nextCSeq, Action<SipMessage> onFinal)
        {
            bool challenged = false;
            Action<SipMessage> onResponse = null;
            onResponse = response =>
            {
                lock (Sync)
                {
                    if (IsClosed || (response != null && response.StatusCode < 200))
                    {
                        return;
                    }
                    if (response != null && !challenged && Authorize(request, response, nextCSeq))
                    {
                        challenged = true;
                        Transport.SendRequest(request, Server, onResponse);
                        return;
                    }
                    onFinal(response);
                }
            };
            Transport.SendRequest(request, Server, onResponse);
        }

        /// <summary>
        /// Adds the answer to a 401 or 407 challenge to the request, under a new CSeq and Via
        /// branch. False where the response is no digest challenge.
        /// </summary>
        internal bool Authorize(SipMessage request, SipMessage response, Func<int> nextCSeq)
        {
            bool proxy = response.StatusCode == 407;
            if (response.StatusCode != 401 && !proxy)
            {
                return false;
            }
            string userName = string.IsNullOrEmpty(_account.RegisterName) ? _account.UserName : _account.RegisterName;
            string answer = DigestAuthentication.Answer(response[proxy ? "Proxy-Authenticate" : "WWW-Authenticate"],
                request.Method, request.RequestUri, userName, _account.RegisterPassword, 1);
            if (answer == null)
            {
                return false;
            }
            request[proxy ? "Proxy-Authorization" : "Authorization"] = answer;
            request["CSeq"] = nextCSeq().ToString(CultureInfo.InvariantCulture) + " " + request.Method;
            request["Via"] = NewVia();
            return true;
        }

        internal void Respond(SipMessage request, int statusCode, string reasonPhrase, IPEndPoint destination)
        {
            var response = SipMessage.CreateResponse(request, statusCode, reasonPhrase);
            if (SipMessage.GetParameter(response["To"], "tag") == null)
            {
                response["To"] = response["To"] + ";tag=" + NewId();
            }
            Transport.Send(response, destination);
        }

        private string NewVia()
        {
            // The Via header always names UDP, so the TransportType set on the line configuration
            // has no effect here; the SDK can also use TCP or TLS.
            return "SIP/2.0/UDP " + LocalHost + ";branch=" + SipTransport.NewBranch() + ";rport";
        }

        private void SendRegister(int expires)
        {
            var request = CreateRequest("REGISTER", "sip:" + Domain, _registerCallId, ++_registerCSeq, _registerTag, "<" + AddressOfRecord + ">");
            request["Expires"] = expires.ToString(CultureInfo.InvariantCulture);
            SendRequest(request, () => ++_registerCSeq, response => OnRegisterResponse(response, expires));
        }

        private void OnRegisterResponse(SipMessage response, int expires)
        {
            if (expires == 0)
            {
                ChangeRegState(RegState.NotRegistered, response == null ? 1 : response.StatusCode);
                return;
            }
            if (response == null || response.StatusCode >= 300)
            {
                StopTimers();
                ChangeRegState(RegState.Error, response == null ? 1 : response.StatusCode);
                return;
            }

            string granted = SipMessage.GetParameter(response["Contact"], "expires") ?? response["Expires"];
            int seconds;
            if (!int.TryParse(granted, NumberStyles.None, CultureInfo.InvariantCulture, out seconds) || seconds <= 0)
            {
                seconds = expires;
            }
            ScheduleRefresh(seconds);
            ChangeRegState(RegState.RegistrationSucceeded, response.StatusCode);
        }

        /// <summary>
        /// The registration is renewed at half its time, or at the keep-alive interval where the
        /// keep-alive is a REGISTER; an OPTIONS keep-alive goes to the server at its interval.
        /// </summary>
        private void ScheduleRefresh(int expires)
        {
            StopTimers();
            int interval = _configuration.KeepAliveInterval;
            int refresh = Math.Max(1, expires / 2);
            if (_configuration.KeepAliveMode == KeepAliveMode.Register && interval > 0)
            {
                refresh = Math.Min(refresh, interval);
            }
            _refreshTimer = new Timer(_ => Refresh(), null, refresh * 1000, Timeout.Infinite);
            if (_configuration.KeepAliveMode == KeepAliveMode.Options && interval > 0)
            {
                _keepAliveTimer = new Timer(_ => SendKeepAlive(), null, interval * 1000, interval * 1000);
            }
        }

        private void Refresh()
        {
            lock (Sync)
            {
                if (!IsClosed && RegState == RegState.RegistrationSucceeded)
                {
                    SendRegister(RequestedExpires);
                }
            }
        }

        private void SendKeepAlive()
        {
            lock (Sync)
            {
                if (!IsClosed)
                {
                    int cseq = 1;
                    var options = CreateRequest("OPTIONS", "sip:" + Domain, NewId(), cseq, NewId(), "<sip:" + Domain + ">");
                    SendRequest(options, () => ++cseq, response => { });
                }
            }
        }

        private void StopTimers()
        {
            if (_refreshTimer != null)
            {
                _refreshTimer.Dispose();
                _refreshTimer = null;
            }
            if (_keepAliveTimer != null)
            {
                _keepAliveTimer.Dispose();
                _keepAliveTimer = null;
            }
        }

        private void ChangeRegState(RegState state, int statusCode)
        {
            if (RegState == state)
            {
                return;
            }
            RegState = state;
            SoftPhone.Raise(() =>
            {
                var handler = RegistrationStateChanged;
                if (handler != null)
                {
                    handler(this, new RegistrationStateChangedArgs(state, statusCode));
                }
            });
        }

        private void OnMessageReceived(SipMessage message, IPEndPoint from)
        {
            PhoneCall call;
            lock (Sync)
            {
                if (IsClosed)
                {
                    return;
                }
                call = _calls.Find(c => c.CallId == message["Call-ID"]);
            }
            if (call != null)
            {
                call.OnMessage(message, from);
                return;
            }
            if (!message.IsRequest || message.Method == "ACK")
            {
                return;
            }

            // Calls are only placed from here: an incoming INVITE finds the line busy.
            if (message.Method == "OPTIONS")
            {
                Respond(message, 200, "OK", from);
            }
            else if (message.Method == "INVITE")
            {
                Respond(message, 486, "Busy Here", from);
            }
            else
            {
                Respond(message, 481, "Call/Transaction Does Not Exist", from);
            }
        }

        private static IPEndPoint ParseEndPoint(string address)
        {
            if (string.IsNullOrEmpty(address))
            {
                throw new ArgumentException("No SIP server is set.");
            }
            string hostPort = address.StartsWith("sip:", StringComparison.OrdinalIgnoreCase) ? address.Substring(4) : address;
            hostPort = hostPort.Split(';')[0];
            int colon = hostPort.LastIndexOf(':');
            int port = 5060;
            string host = hostPort;
            if (colon > 0)
            {
                port = int.Parse(hostPort.Substring(colon + 1), CultureInfo.InvariantCulture);
                host = hostPort.Substring(0, colon);
            }
            IPAddress ip;
            if (!IPAddress.TryParse(host, out ip))
            {
                ip = Array.Find(Dns.GetHostAddresses(host), a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork);
                if (ip == null)
                {
                    throw new ArgumentException("The SIP server " + host + " has no IPv4 address.");
                }
            }
            return new IPEndPoint(ip, port);
        }
    }
}
