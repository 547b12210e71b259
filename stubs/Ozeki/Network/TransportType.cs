// Stand-in for Ozeki.Network.TransportType of the commercial SIP SDK, written from its callers
// in part 037. The stand-in speaks SIP over UDP (Udp, and Other as its default) only.
namespace Ozeki.Network
{
    public enum TransportType
    {
        Other,
        Udp,
        Tcp,
        Tls,
        Stcp
    }
}
