// Stand-in for the players of the commercial SIP SDK (Ozeki.Media), written from their callers
// in part 037: a keypad tone generator and a player of PCM wave streams.
using System;
using System.IO;
using System.Text;

namespace Ozeki.Media
{
    /// <summary>
    /// Plays the dual tone of a keypad event (RFC 4733 code: 0-9, 10 *, 11 #, 12-15 A-D) until stopped.
    /// </summary>
    public class DtmfEventWavePlayer : AudioSource
    {
        private static readonly int[] Rows = { 697, 770, 852, 941 };
        private static readonly int[] Columns = { 1209, 1336, 1477, 1633 };
        private static readonly string Keys = "123A456B789C*0#D";
        private const string EventKeys = "0123456789*#ABCD";

        private int _low;
        private int _high;
        private long _position;

        public void Start(int signal)
        {
            int key = Keys.IndexOf(EventKeys[signal]);
            Stop();
            _low = Rows[key / 4];
            _high = Columns[key % 4];
            _position = 0;
            Start();
        }

        protected override short[] NextFrame()
        {
            var frame = new short[SamplesPerFrame];
            for (int i = 0; i < frame.Length; i++, _position++)
            {
                double t = _position / 8000.0;
                frame[i] = (short)(8000 * (Math.Sin(2 * Math.PI * _low * t) + Math.Sin(2 * Math.PI * _high * t)));
            }
            return frame;
        }
    }

    /// <summary>
    /// Plays a PCM wave stream (8 or 16 bit, any rate and channel count) from its start on each Start.
    /// </summary>
    public class WaveStreamPlayback : AudioSource
    {
        private readonly short[] _samples;
        private readonly bool _loop;
        private int _position;

        /// <param name="resample">Brings the stream to 8 kHz; else its samples play as they are.</param>
        public WaveStreamPlayback(Stream stream, bool resample, bool loop)
        {
            _loop = loop;
            int rate;
            _samples = ReadWave(stream, out rate);
            if (resample && rate != 8000)
            {
                var resampled = new short[(int)((long)_samples.Length * 8000 / rate)];
                for (int i = 0; i < resampled.Length; i++)
                {
                    resampled[i] = _samples[(int)((long)i * rate / 8000)];
                }
                _samples = resampled;
            }
        }

        public override void Start()
        {
            Stop();
            _position = 0;
            base.Start();
        }

        protected override short[] NextFrame()
        {
            if (_position >= _samples.Length)
            {
                if (!_loop || _samples.Length == 0)
                {
                    return null;
                }
                _position = 0;
            }
            var frame = new short[SamplesPerFrame];
            int count = Math.Min(frame.Length, _samples.Length - _position);
            Array.Copy(_samples, _position, frame, 0, count);
            _position += count;
            return frame;
        }

        /// <summary>
        /// The samples of a RIFF WAVE stream in PCM, mixed down to mono 16 bit.
        /// </summary>
        private static short[] ReadWave(Stream stream, out int rate)
        {
            var reader = new BinaryReader(stream);
            if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "RIFF")
            {
                throw new InvalidDataException("The stream is no wave file.");
            }
            reader.ReadBytes(8);
            int channels = 1;
            int bits = 16;
            rate = 8000;
            while (true)
            {
                string chunk = Encoding.ASCII.GetString(reader.ReadBytes(4));
                int size = reader.ReadInt32();
                if (chunk == "fmt ")
                {
                    if (reader.ReadInt16() != 1)
                    {
                        throw new InvalidDataException("The wave file holds no PCM.");
                    }
                    channels = reader.ReadInt16();
                    rate = reader.ReadInt32();
                    reader.ReadBytes(6);
                    bits = reader.ReadInt16();
                    reader.ReadBytes(size - 16 + (size & 1));
                }
                else if (chunk == "data")
                {
                    byte[] data = reader.ReadBytes(size);
                    int bytesPerSample = bits / 8;
                    var samples = new short[data.Length / bytesPerSample / channels];
                    for (int i = 0; i < samples.Length; i++)
                    {
                        int sum = 0;
                        for (int c = 0; c < channels; c++)
                        {
                            int at = (i * channels + c) * bytesPerSample;
                            sum += bits == 8 ? (data[at] - 128) << 8 : BitConverter.ToInt16(data, at);
                        }
                        samples[i] = (short)(sum / channels);
                    }
                    return samples;
                }
                else
                {
                    reader.ReadBytes(size + (size & 1));
                }
            }
        }
    }
}
