// Stand-in for the audio devices of the commercial SIP SDK (Ozeki.Media), written from their
// callers in part 037. The devices are plain stand-ins: the default microphone records silence,
// the default speaker takes the audio and plays nothing; both report the level of what passes.
using System;
using Ozeki.VoIP;

namespace Ozeki.Media
{
    /// <summary>
    /// 16-bit samples at 8 kHz, mono: the one format of the stand-in's audio.
    /// </summary>
    public class AudioFormat
    {
    }

    public class Microphone : AudioSource
    {
        private Microphone()
        {
            MediaFormat = new AudioFormat();
        }

        public event EventHandler<VoIPEventArgs<float>> LevelChanged;

        public AudioFormat MediaFormat { get; private set; }

        public static Microphone GetDefaultDevice()
        {
            return new Microphone();
        }

        protected override short[] NextFrame()
        {
            var frame = new short[SamplesPerFrame];
            var handler = LevelChanged;
            if (handler != null)
            {
                handler(this, new VoIPEventArgs<float>(Level(frame)));
            }
            return frame;
        }
    }

    public class Speaker : AudioHandler
    {
        private volatile bool _started;

        private Speaker()
        {
        }

        public event EventHandler<VoIPEventArgs<float>> LevelChanged;

        public static Speaker GetDefaultDevice()
        {
            return new Speaker();
        }

        public void Start()
        {
            _started = true;
        }

        public override void Dispose()
        {
            _started = false;
        }

        internal override void ReceiveAudio(short[] samples)
        {
            var handler = LevelChanged;
            if (_started && handler != null)
            {
                handler(this, new VoIPEventArgs<float>(Level(samples)));
            }
        }
    }
}
