// Stand-in for the softphone factory of the commercial SIP SDK (Ozeki.VoIP), written from its
// callers in part 037.
using System.Net;

namespace Ozeki.VoIP
{
    public static class SoftPhoneFactory
    {
        /// <summary>
        /// A softphone whose SIP and RTP sockets take free UDP ports between the two bounds.
        /// </summary>
        /// <param name="localAddress">The local address to use; null takes, for each line, the local
        /// address that routes to its SIP server.</param>
        public static ISoftPhone CreateSoftPhone(int minPortRange, int maxPortRange, IPAddress localAddress)
        {
            return new SoftPhone(minPortRange, maxPortRange, localAddress);
        }
    }
}
