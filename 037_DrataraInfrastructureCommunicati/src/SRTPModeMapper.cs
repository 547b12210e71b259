/*
 * Maps the project's SRTP mode to the Ozeki value of the same name (None, Force or Prefer). Any
 * unlisted value, such as an out-of-range cast, falls back to None.
 */
namespace Dratara.Infrastructure.Communication.Voip
{
    public class SRTPModeMapper
    {
        public Ozeki.Common.SRTPMode Map(VoipSRTPMode voipSrtpMode)
        {
            switch (voipSrtpMode)
            {
                case VoipSRTPMode.None:
                    return Ozeki.Common.SRTPMode.None;
                case VoipSRTPMode.Force:
                    return Ozeki.Common.SRTPMode.Force;
                case VoipSRTPMode.Prefer:
                    return Ozeki.Common.SRTPMode.Prefer;
                default:
                    return Ozeki.Common.SRTPMode.None;
            }
        }
    }
}
