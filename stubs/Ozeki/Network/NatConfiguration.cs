// Stand-in for Ozeki.Network.NatConfiguration of the commercial SIP SDK, written from its
// callers in part 037. The stand-in has no STUN or TURN client: it always announces the local
// address that routes to the SIP server, so these settings are taken and not used.
namespace Ozeki.Network
{
    public class NatConfiguration
    {
        public NatConfiguration(NatTraversalMethod traversalMethod, string serverAddress, bool autoDetect)
        {
        }
    }
}
