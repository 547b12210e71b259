// Stand-in for the phone call of the commercial SIP SDK (Ozeki.VoIP), written from its callers
// in part 037: an outgoing call (INVITE with an SDP offer, digest authentication, ACK, CANCEL,
// BYE) whose audio travels as RTP (see RtpSession).
using System;
using System.Net;

namespace Ozeki.VoIP
{
    internal class PhoneCall : IPhoneCall
    {
        private readonly PhoneLine _line;
        private readonly string _targetUri;
        private readonly string _localTag = PhoneLine.NewId();
        private SipMessage _invite;
        private string _remoteTo;
        private string _remoteTarget;
        private int _cseq;
        private bool _started;
        private bool _challenged;
        private bool _hangingUp;
        private RtpSession _rtp;

        public PhoneCall(PhoneLine line, string targetUri)
        {
            _line = line;
            _targetUri = targetUri;
            CallId = PhoneLine.NewId();
        }

        public CallState CallState { get; private set; }

        public bool IsIncoming
        {
            // Always false in this stub, which places outgoing calls only; the SDK also takes
            // incoming calls, for which it reports true.
            get { return false; }
        }

        public event EventHandler<CallStateChangedArgs> CallStateChanged;
        public event EventHandler<VoIPEventArgs<DtmfInfo>> DtmfStarted;
        public event EventHandler<VoIPEventArgs<DtmfInfo>> DtmfReceived;

        /// <summary>
        /// Decoded audio from the remote side, 20 ms (160 samples at 8 kHz) a packet.
        /// </summary>
        internal event Action<short[]> AudioReceived;

        internal string CallId { get; private set; }

        public bool Start()
        {
            lock (_line.Sync)
            {
                if (_started || _line.IsClosed)
                {
                    return false;
                }
                _started = true;

                _rtp = new RtpSession(_line.SoftPhone.Bind(_line.LocalAddress, true));
                _rtp.AudioReceived += samples =>
                {
                    var handler = AudioReceived;
                    if (handler != null)
                    {
                        handler(samples);
                    }
                };
                _rtp.DtmfStarted += signal => RaiseDtmf(signal, false);
                _rtp.DtmfEnded += signal => RaiseDtmf(signal, true);

                _invite = _line.CreateRequest("INVITE", _targetUri, CallId, ++_cseq, _localTag, "<" + _targetUri + ">");
                _invite["Content-Type"] = "application/sdp";
                _invite.Body = Sdp.CreateOffer(_line.LocalAddress, _rtp.LocalPort);
                _line.Add(this);
                _line.Transport.SendRequest(_invite, _line.Server, OnInviteResponse);
                return true;
            }
        }

        /// <summary>
        /// Ends an answered call with BYE, a call not yet answered with CANCEL. The call ends when
        /// the other side has answered that.
        /// </summary>
        public void HangUp()
        {
            lock (_line.Sync)
            {
                if (!_started || _hangingUp || _line.IsClosed || CallStateEx.IsCallEnded(CallState))
                {
                    return;
                }
                _hangingUp = true;
                if (_remoteTo != null)
                {
                    SendBye();
                }
                else
                {
                    var cancel = _line.CreateRequest("CANCEL", _invite.RequestUri, CallId, _invite.CSeqNumber, _localTag, _invite["To"]);
                    cancel["Via"] = _invite["Via"];
                    cancel["Contact"] = null;
                    _line.Transport.SendRequest(cancel, _line.Server, response => { });
                }
            }
        }

        internal void SendAudio(short[] samples)
        {
            var rtp = _rtp;
            if (rtp != null && CallState == CallState.InCall)
            {
                rtp.Send(samples);
            }
        }

        internal void CloseMedia()
        {
            if (_rtp != null)
            {
                _rtp.Dispose();
            }
        }

        /// <summary>
        /// A request within the call, or a repeated 200 to its INVITE.
        /// </summary>
        internal void OnMessage(SipMessage message, IPEndPoint from)
        {
            lock (_line.Sync)
            {
                if (!message.IsRequest)
                {
                    if (message.CSeqMethod == "INVITE" && message.StatusCode >= 200 && message.StatusCode < 300 && _remoteTo != null)
                    {
                        SendAck(message);
                    }
                    return;
                }
                switch (message.Method)
                {
                    case "ACK":
                        return;
                    case "BYE":
                        _line.Respond(message, 200, "OK", from);
                        End(CallState.Completed);
                        return;
                    case "OPTIONS":
                        _line.Respond(message, 200, "OK", from);
                        return;
                    default:
                        _line.Respond(message, 501, "Not Implemented", from);
                        return;
                }
            }
        }

        private void OnInviteResponse(SipMessage response)
        {
            lock (_line.Sync)
            {
                if (_line.IsClosed || CallStateEx.IsCallEnded(CallState))
                {
                    return;
                }
                if (response == null)
                {
                    End(CallState.ConnectionFailed);
                    return;
                }

                int code = response.StatusCode;
                if (code < 200)
                {
                    if ((code == 180 || code == 183) && CallState == CallState.Setup)
                    {
                        ChangeState(CallState.Ringing);
                    }
                }
                else if (code < 300)
                {
                    OnAnswer(response);
                }
                else
                {
                    SendAck(response);
                    if (!_hangingUp && !_challenged && _line.Authorize(_invite, response, () => ++_cseq))
                    {
                        _challenged = true;
                        _line.Transport.SendRequest(_invite, _line.Server, OnInviteResponse);
                        return;
                    }
                    End(_hangingUp && code == 487 ? CallState.Cancelled : CallState.Rejected);
                }
            }
        }

        private void OnAnswer(SipMessage response)
        {
            _remoteTo = response["To"];
            _remoteTarget = response["Contact"] != null ? SipMessage.GetUri(response["Contact"]) : _targetUri;
            SendAck(response);

            IPEndPoint media;
            int eventPayloadType;
            bool accepted = Sdp.TryParseAnswer(response.Body, out media, out eventPayloadType);
            if (_hangingUp || !accepted)
            {
                // Hung up while the answer was on its way, or no audio format in common.
                SendBye();
                if (!accepted)
                {
                    End(CallState.Error);
                }
                return;
            }

            _rtp.Start(media, eventPayloadType);
            ChangeState(CallState.Answered);
            ChangeState(CallState.InCall);
        }

        /// <summary>
        /// The ACK of a final response: of a 2xx a request of the call, else part of the INVITE
        /// transaction (same branch and Request-URI).
        /// </summary>
        private void SendAck(SipMessage response)
        {
            bool answered = response.StatusCode < 300;
            var ack = _line.CreateRequest("ACK", answered ? _remoteTarget : _invite.RequestUri, CallId, _invite.CSeqNumber, _localTag, response["To"]);
            if (!answered)
            {
                ack["Via"] = _invite["Via"];
            }
            ack["Contact"] = null;
            _line.Transport.Send(ack, _line.Server);
        }

        private void SendBye()
        {
            _hangingUp = true;
            var bye = _line.CreateRequest("BYE", _remoteTarget, CallId, ++_cseq, _localTag, _remoteTo);
            bye["Contact"] = null;
            _line.SendRequest(bye, () => ++_cseq, response => End(CallState.Completed));
        }

        private void End(CallState state)
        {
            if (CallStateEx.IsCallEnded(CallState))
            {
                return;
            }
            CloseMedia();
            _line.Remove(this);
            ChangeState(state);
        }

        private void ChangeState(CallState state)
        {
            CallState = state;
            _line.SoftPhone.Raise(() =>
            {
                var handler = CallStateChanged;
                if (handler != null)
                {
                    handler(this, new CallStateChangedArgs(state));
                }
            });
        }

        private void RaiseDtmf(int signal, bool ended)
        {
            _line.SoftPhone.Raise(() =>
            {
                var handler = ended ? DtmfReceived : DtmfStarted;
                if (handler != null)
                {
                    handler(this, new VoIPEventArgs<DtmfInfo>(new DtmfInfo(new DtmfSignal(signal))));
                }
            });
        }
    }
}
