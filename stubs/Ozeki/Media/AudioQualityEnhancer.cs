// Stand-in for the audio quality enhancer (echo cancellation) of the commercial SIP SDK
// (Ozeki.Media), written from its callers in part 037. A plain stand-in: while started it hands
// the audio on unchanged; the echo source is taken and not used.
namespace Ozeki.Media
{
    public class AudioQualityEnhancer : AudioHandler
    {
        private volatile bool _started;

        public AudioQualityEnhancer(AudioFormat format)
        {
        }

        public void SetEchoSource(AudioHandler echoSource)
        {
        }

        public void Refresh()
        {
        }

        public void Start()
        {
            _started = true;
        }

        public void Stop()
        {
            _started = false;
        }

        internal override void ReceiveAudio(short[] samples)
        {
            if (_started)
            {
                SendAudio(samples);
            }
        }
    }

    /// <summary>
    /// Hands on what each of its inputs sends.
    /// </summary>
    public class AudioMixerMediaHandler : AudioHandler
    {
        internal override void ReceiveAudio(short[] samples)
        {
            SendAudio(samples);
        }
    }
}
