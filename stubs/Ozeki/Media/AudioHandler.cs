// Stand-in for the audio media handlers of the commercial SIP SDK (Ozeki.Media), written from
// their callers in part 037. Audio travels as 20 ms frames of 16-bit samples at 8 kHz, mono,
// from each handler to the handlers a MediaConnector joined it to.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Ozeki.Media
{
    public abstract class AudioHandler : IDisposable
    {
        internal const int FrameMilliseconds = 20;
        internal const int SamplesPerFrame = 160;

        private readonly List<AudioHandler> _sinks = new List<AudioHandler>();

        internal void Link(AudioHandler sink)
        {
            lock (_sinks)
            {
                _sinks.Add(sink);
            }
        }

        internal void Unlink(AudioHandler sink)
        {
            lock (_sinks)
            {
                _sinks.Remove(sink);
            }
        }

        protected void SendAudio(short[] samples)
        {
            AudioHandler[] sinks;
            lock (_sinks)
            {
                sinks = _sinks.ToArray();
            }
            foreach (var sink in sinks)
            {
                sink.ReceiveAudio(samples);
            }
        }

        internal virtual void ReceiveAudio(short[] samples)
        {
        }

        public virtual void Dispose()
        {
        }

        /// <summary>
        /// The loudest sample's level, from 0 to 1.
        /// </summary>
        protected static float Level(short[] samples)
        {
            int peak = 0;
            foreach (short sample in samples)
            {
                peak = Math.Max(peak, Math.Abs((int)sample));
            }
            return peak / 32768f;
        }
    }

    /// <summary>
    /// A handler that produces a frame every 20 ms while it is started.
    /// </summary>
    public abstract class AudioSource : AudioHandler
    {
        private readonly object _sync = new object();
        private Timer _timer;

        public virtual void Start()
        {
            lock (_sync)
            {
                if (_timer == null)
                {
                    _timer = new Timer(_ => Tick(), null, 0, FrameMilliseconds);
                }
            }
        }

        public virtual void Stop()
        {
            lock (_sync)
            {
                if (_timer != null)
                {
                    _timer.Dispose();
                    _timer = null;
                }
            }
        }

        public override void Dispose()
        {
            Stop();
        }

        /// <summary>
        /// The next frame; null ends the source.
        /// </summary>
        protected abstract short[] NextFrame();

        private void Tick()
        {
            short[] frame;
            lock (_sync)
            {
                if (_timer == null)
                {
                    return;
                }
                frame = NextFrame();
                if (frame == null)
                {
                    _timer.Dispose();
                    _timer = null;
                    return;
                }
            }
            SendAudio(frame);
        }
    }
}
