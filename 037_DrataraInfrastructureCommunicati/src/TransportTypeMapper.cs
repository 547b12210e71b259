/*
 * Maps each of the project's five transport types (Other, Stcp, Tcp, Tls, Udp) to the matching
 * Ozeki network transport type. Values outside these five, such as an integer cast to the enum,
 * return Other, the same result as Other itself.
 */
namespace Dratara.Infrastructure.Communication.Voip
{
    public class TransportTypeMapper
    {
        public Ozeki.Network.TransportType Map(VoipTransportType voipTransportType)
        {
            switch (voipTransportType)
            {
                case VoipTransportType.Other:
                    return Ozeki.Network.TransportType.Other;
                case VoipTransportType.Stcp:
                    return Ozeki.Network.TransportType.Stcp;
                case VoipTransportType.Tcp:
                    return Ozeki.Network.TransportType.Tcp;
                case VoipTransportType.Tls:
                    return Ozeki.Network.TransportType.Tls;
                case VoipTransportType.Udp:
                    return Ozeki.Network.TransportType.Udp;
                default:
                    return Ozeki.Network.TransportType.Other;
            }
        }
    }
}
