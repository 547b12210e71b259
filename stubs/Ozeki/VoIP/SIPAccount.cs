// Stand-in for the SIP account and line settings of the commercial SIP SDK (Ozeki.VoIP),
// written from their callers in part 037.
using Ozeki.Common;
using Ozeki.Network;

namespace Ozeki.VoIP
{
    public class SIPAccount
    {
        /// <param name="userName">The user part of the address of record (sip:userName@domainHost).</param>
        /// <param name="registerName">The name for digest authentication; empty means userName.</param>
        /// <param name="domainHost">The SIP domain, "host" or "host:port" (port 5060 by default).</param>
        /// <param name="proxy">The outbound proxy, "host" or "host:port"; empty sends to the domain.</param>
        public SIPAccount(bool registrationRequired, string displayName, string userName, string registerName, string registerPassword, string domainHost, string proxy)
        {
            DisplayName = displayName;
            UserName = userName;
            RegisterName = registerName;
            RegisterPassword = registerPassword;
            DomainHost = domainHost;
            Proxy = proxy;
        }

        internal string DisplayName { get; private set; }
        internal string UserName { get; private set; }
        internal string RegisterName { get; private set; }
        internal string RegisterPassword { get; private set; }
        internal string DomainHost { get; private set; }
        internal string Proxy { get; private set; }
    }

    public class PhoneLineConfiguration
    {
        public PhoneLineConfiguration(SIPAccount sipAccount)
        {
            SIPAccount = sipAccount;
        }

        internal SIPAccount SIPAccount { get; private set; }
        public TransportType TransportType { get; set; }
        public SRTPMode SRTPMode { get; set; }

        /// <summary>
        /// Seconds between keep-alive requests (OPTIONS, or a new REGISTER); 0 or less sends none.
        /// </summary>
        public int KeepAliveInterval { get; set; }
        public KeepAliveMode KeepAliveMode { get; set; }
        public NatConfiguration NatConfig { get; set; }
    }

    public class DialParameters
    {
        /// <param name="dialedNumber">A number (called at the line's domain) or a full sip: address.</param>
        public DialParameters(string dialedNumber)
        {
            DialedNumber = dialedNumber;
        }

        internal string DialedNumber { get; private set; }
        public CallType CallType { get; set; }
    }
}
