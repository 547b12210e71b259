// Stand-in for Ozeki.Network.NatTraversalMethod of the commercial SIP SDK, written from its
// callers in part 037.
namespace Ozeki.Network
{
    public enum NatTraversalMethod
    {
        None,
        Manual,
        Stun,
        Turn
    }
}
