// Stand-in for the call audio handlers of the commercial SIP SDK (Ozeki.Media), written from
// their callers in part 037: the sender puts its input into the attached call's RTP stream, the
// receiver hands on the call's received audio.
using Ozeki.VoIP;

namespace Ozeki.Media
{
    public class PhoneCallAudioSender : AudioHandler
    {
        private volatile PhoneCall _call;

        public void AttachToCall(IPhoneCall call)
        {
            _call = (PhoneCall)call;
        }

        public void Detach()
        {
            _call = null;
        }

        internal override void ReceiveAudio(short[] samples)
        {
            var call = _call;
            if (call != null)
            {
                call.SendAudio(samples);
            }
        }
    }

    public class PhoneCallAudioReceiver : AudioHandler
    {
        private readonly object _sync = new object();
        private PhoneCall _call;

        public void AttachToCall(IPhoneCall call)
        {
            lock (_sync)
            {
                Detach();
                _call = (PhoneCall)call;
                _call.AudioReceived += SendAudio;
            }
        }

        public void Detach()
        {
            lock (_sync)
            {
                if (_call != null)
                {
                    _call.AudioReceived -= SendAudio;
                    _call = null;
                }
            }
        }

        public override void Dispose()
        {
            Detach();
        }
    }
}
