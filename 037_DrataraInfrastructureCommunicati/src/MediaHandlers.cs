/*
 * Builds and owns the local audio pipeline for a VoIP call on top of the Ozeki media classes. Init
 * opens the default microphone and speaker and creates an audio enhancer, ringback and DTMF
 * players, a mixer, and the call sender and receiver. It then links them all through one
 * MediaConnector. AttachAudio and DetachAudio bind this pipeline to a call, and the ringback and
 * DTMF methods play local tones. Init must run before AttachAudio or DetachAudio, because those
 * use members that only Init creates.
 */
using Ozeki.Common;
using Ozeki.Media;
using Ozeki.VoIP;

using Dratara.Infrastructure.Communication.Voip.Properties;


namespace Dratara.Infrastructure.Communication.Voip
{
    public class MediaHandlers : IMediaHandlers, System.IDisposable
    {
        /// <summary>
        /// Set once Init completes. It turns repeated Init calls into no-ops and makes StartDtmf
        /// and StopDtmf do nothing before setup.
        /// </summary>
        private bool _initialized;
        /// <summary>
        /// Created in the constructor rather than in Init, so it exists for Dispose even if Init
        /// never runs.
        /// </summary>
        private MediaConnector _audioConnector;
        private DtmfEventWavePlayer _dtmfPlayer;
        /// <summary>
        /// Receives both the enhanced outgoing audio and the received call audio, so it carries
        /// both sides of the call.
        /// </summary>
        private AudioMixerMediaHandler _recordDataMixer;
        private PhoneCallAudioSender _phoneCallAudioSender;
        private PhoneCallAudioReceiver _phoneCallAudioReceiver;
        private WaveStreamPlayback _ringbackPlayer;

        public Microphone Microphone { get; private set; }
        public Speaker Speaker { get; private set; }
        public AudioQualityEnhancer AudioEnhancer { get; private set; }

        /// <summary>
        /// Hold the latest values reported by the devices' LevelChanged events and stay 0 until the
        /// first event arrives.
        /// </summary>
        public float MicrophoneLevel { get; private set; }
        public float SpeakerLevel { get; private set; }

        public MediaHandlers()
        {
            _audioConnector = new MediaConnector();
        }

        public void Init()
        {
            if (_initialized)
            {
                return;
            }

            // Devices are started only after InitAudio has created and linked every node. A
            // missing default device is simply skipped.
            InitAudio();

            if (Microphone != null)
            {
                SubscribeToMicrophoneEvents();
                Microphone.Start();
            }

            if (Speaker != null)
            {
                SubscribeToSpeakerEvents();
                Speaker.Start();
            }

            _initialized = true;
        }

        /// <summary>
        /// Order matters. Devices come first because the enhancer takes its format and echo source
        /// from them, and InitConnect runs last because it links nodes created by the earlier
        /// steps.
        /// </summary>
        private void InitAudio()
        {
            InitDevices();
            InitAudioProcessors();
            InitRingtones();
            InitMixers();
            InitPhoneHandlers();
            InitConnect();
        }

        private void InitDevices()
        {
            Microphone = Microphone.GetDefaultDevice();
            Speaker = Speaker.GetDefaultDevice();
        }

        private void InitAudioProcessors()
        {
            // Without a microphone, the enhancer is built with a default AudioFormat. It then
            // still exists for AttachAudio and for the sender and mixer links, but nothing feeds
            // it.
            if (Microphone == null)
            {
                AudioEnhancer = new AudioQualityEnhancer(new AudioFormat());
            }
            else
            {
                AudioEnhancer = new AudioQualityEnhancer(Microphone.MediaFormat);
            }

            // The speaker is passed as the echo reference, and it is null when no default speaker
            // exists.
            AudioEnhancer.SetEchoSource(Speaker);
            _dtmfPlayer = new DtmfEventWavePlayer();
        }

        private void InitRingtones()
        {
            var ringbackStream = LoadRingbackStream();
            // With loop set to false, each StartRingback plays the clip once.
            _ringbackPlayer = new WaveStreamPlayback(ringbackStream, resample: true, loop: false);
        }

        private System.IO.Stream LoadRingbackStream()
        {
            return Resources.ringback;
        }

        private void InitMixers()
        {
            _recordDataMixer = new AudioMixerMediaHandler();
        }

        private void InitPhoneHandlers()
        {
            _phoneCallAudioSender = new PhoneCallAudioSender();
            _phoneCallAudioReceiver = new PhoneCallAudioReceiver();
        }

        private void InitConnect()
        {
            // The resulting graph is: microphone to enhancer; enhancer to call sender and mixer;
            // call receiver to mixer and speaker; ringback and DTMF players to speaker. Links that
            // involve a missing device are skipped.
            _audioConnector.Connect(AudioEnhancer, _phoneCallAudioSender);
            _audioConnector.Connect(AudioEnhancer, _recordDataMixer);
            _audioConnector.Connect(_phoneCallAudioReceiver, _recordDataMixer);

            if (Microphone != null)
            {
                Microphone.LevelChanged += Microphone_LevelChanged;
                _audioConnector.Connect(Microphone, AudioEnhancer);
            }

            if (Speaker != null)
            {
                Speaker.LevelChanged += Speaker_LevelChanged;

                _audioConnector.Connect(_phoneCallAudioReceiver, Speaker);
                _audioConnector.Connect(_ringbackPlayer, Speaker);
                _audioConnector.Connect(_dtmfPlayer, Speaker);
            }
        }

        private void SubscribeToMicrophoneEvents()
        {
            if (Microphone == null)
            {
                return;
            }

            Microphone.LevelChanged += Microphone_LevelChanged;
        }

        private void Microphone_LevelChanged(object sender, VoIPEventArgs<float> e)
        {
            MicrophoneLevel = e.Item;
        }

        private void SubscribeToSpeakerEvents()
        {
            if (Speaker == null)
            {
                return;
            }

            Speaker.LevelChanged += Speaker_LevelChanged;
        }

        private void Speaker_LevelChanged(object sender, VoIPEventArgs<float> e)
        {
            SpeakerLevel = e.Item;
        }

        public void StartRingback()
        {
            if (_ringbackPlayer != null)
            {
                _ringbackPlayer.Start();
            }
        }

        public void StopRingback()
        {
            if (_ringbackPlayer != null)
            {
                _ringbackPlayer.Stop();
            }
        }

        public void AttachAudio(IPhoneCall call)
        {
            // Throws NullReferenceException if Init has not run, because the enhancer and call
            // handlers are created there. The enhancer runs only between AttachAudio and
            // DetachAudio.
            AudioEnhancer.Refresh();
            AudioEnhancer.Start();
            _phoneCallAudioSender.AttachToCall(call);
            _phoneCallAudioReceiver.AttachToCall(call);
        }

        public void DetachAudio()
        {
            // Reverses AttachAudio: the call handlers detach first, then the enhancer stops. The
            // same Init precondition applies.
            _phoneCallAudioSender.Detach();
            _phoneCallAudioReceiver.Detach();
            AudioEnhancer.Stop();
        }

        public void StopDtmf()
        {
            if (!(_initialized))
            {
                return;
            }
            _dtmfPlayer.Stop();
        }

        public void StartDtmf(int signal)
        {
            if (!_initialized)
            {
                return;
            }
            _dtmfPlayer.Start(signal);
        }

        public void Dispose()
        {
            // Every member is null-checked, so Dispose also runs after a skipped Init or with a
            // missing device. Level handlers are removed before each device is disposed.
            if (_audioConnector != null)
            {
                _audioConnector.Dispose();
            }

            if (Microphone != null)
            {
                UnsubscribeFromMicrophoneEvents();
                Microphone.Dispose();
            }

            if (Speaker != null)
            {
                UnsubscribeFromSpeakerEvents();
                Speaker.Dispose();
            }

            if (_ringbackPlayer != null)
            {
                _ringbackPlayer.Dispose();
            }

            if (AudioEnhancer != null)
            {
                AudioEnhancer.Dispose();
            }

            if (_dtmfPlayer != null)
            {
                _dtmfPlayer.Dispose();
            }

            if (_phoneCallAudioSender != null)
            {
                _phoneCallAudioSender.Dispose();
            }

            if (_phoneCallAudioReceiver != null)
            {
                _phoneCallAudioReceiver.Dispose();
            }
        }

        private void UnsubscribeFromMicrophoneEvents()
        {
            if (Microphone == null)
            {
                return;
            }

            Microphone.LevelChanged -= Microphone_LevelChanged;
        }

        private void UnsubscribeFromSpeakerEvents()
        {
            if (Speaker == null)
            {
                return;
            }

            Speaker.LevelChanged -= Speaker_LevelChanged;
        }
    }
}
