// Stand-in for Ozeki.Common.SRTPMode of the commercial SIP SDK, written from its callers in
// part 037. The stand-in has no SRTP: Prefer falls back to plain RTP, Force refuses the call.
namespace Ozeki.Common
{
    public enum SRTPMode
    {
        None,
        Prefer,
        Force
    }
}
