using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class VoipAccountSetting : NamedEntityBase
    {
        public string AccountName { get; set; }

        public object AutoDetectNat { get; set; }

        public int KeepAliveInterval { get; set; }

        public object KeepAliveMode { get; set; }

        public string Login { get; set; }

        public object NatTraversal { get; set; }

        public string Password { get; set; }

        public string SipProxy { get; set; }

        public object SrtpMode { get; set; }

        public string StunServerAddress { get; set; }

        public object TransportType { get; set; }

        public string Domain { get; set; }
    }
}
