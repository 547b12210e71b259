/*
 * Translates the project's keep-alive setting into the Ozeki VoIP enum one to one. Any value other
 * than None, Options and Register, such as an out-of-range cast, maps to None.
 */
namespace Dratara.Infrastructure.Communication.Voip
{
    public class KeepAliveModeMapper
    {
        public Ozeki.VoIP.KeepAliveMode Map(VoipKeepAliveMode voipKeepAliveMode)
        {
            switch (voipKeepAliveMode)
            {
                case VoipKeepAliveMode.None:
                    return Ozeki.VoIP.KeepAliveMode.None;
                case VoipKeepAliveMode.Options:
                    return Ozeki.VoIP.KeepAliveMode.Options;
                case VoipKeepAliveMode.Register:
                    return Ozeki.VoIP.KeepAliveMode.Register;
                default:
                    return Ozeki.VoIP.KeepAliveMode.None;
            }
        }
    }
}
