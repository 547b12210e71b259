using Ozeki.VoIP;


namespace Dratara.Infrastructure.Communication.Voip
{
    /// <summary>
    /// The audio of the calls: devices, ringback, keypad tones and the call's audio handlers.
    /// </summary>
    public interface IMediaHandlers : System.IDisposable
    {
        void Init();

        void StartRingback();

        void StopRingback();

        void AttachAudio(IPhoneCall call);

        void DetachAudio();

        void StartDtmf(int signal);

        void StopDtmf();
    }
}
