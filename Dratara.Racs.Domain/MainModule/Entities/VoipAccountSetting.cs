/*
 * A named SIP account's settings: account name, login, password, domain, proxy and STUN server.
 * NAT traversal, keep-alive, SRTP and transport are kept as byte codes, and the keep-alive
 * interval as an int.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class VoipAccountSetting : NamedEntityBase
    {
        public string AccountName { get; set; }

        public bool AutoDetectNat { get; set; }

        public int KeepAliveInterval { get; set; }

        public byte KeepAliveMode { get; set; }

        public string Login { get; set; }

        public byte NatTraversal { get; set; }

        public string Password { get; set; }

        public string SipProxy { get; set; }

        public byte SrtpMode { get; set; }

        public string StunServerAddress { get; set; }

        public byte TransportType { get; set; }

        public string Domain { get; set; }
    }
}
