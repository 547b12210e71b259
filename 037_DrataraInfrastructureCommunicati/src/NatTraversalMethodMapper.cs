/*
 * Converts the project's NAT traversal setting to the Ozeki network enum, pairing None, Manual,
 * STUN and TURN with their counterparts; the Ozeki names are cased Stun and Turn. Any unlisted
 * value, such as an out-of-range cast, becomes None.
 */
namespace Dratara.Infrastructure.Communication.Voip
{
    public class NatTraversalMethodMapper
    {
        public Ozeki.Network.NatTraversalMethod Map(VoipNatTraversalMethod voipNatTraversalMethod)
        {
            switch (voipNatTraversalMethod)
            {
                case VoipNatTraversalMethod.None:
                    return Ozeki.Network.NatTraversalMethod.None;
                case VoipNatTraversalMethod.Manual:
                    return Ozeki.Network.NatTraversalMethod.Manual;
                case VoipNatTraversalMethod.STUN:
                    return Ozeki.Network.NatTraversalMethod.Stun;
                case VoipNatTraversalMethod.TURN:
                    return Ozeki.Network.NatTraversalMethod.Turn;
                default:
                    return Ozeki.Network.NatTraversalMethod.None;
            }
        }
    }
}
