/*
 * Holds one phone line's VoIP settings as plain settable properties, using the project enums that
 * the mapper classes accept. CreateNew sets nothing: KeepAliveInterval is 0, the STUN address is
 * null and NatAutoDetect is false.
 */
using Ozeki.VoIP;


namespace Dratara.Infrastructure.Communication.Voip
{
    public class VoipPhoneLineConfiguration
    {
        public VoipTransportType TransportType { get; set; }
        public VoipSRTPMode SRTPMode { get; set; }
        public VoipKeepAliveMode KeepAliveMode { get; set; }
        public int KeepAliveInterval { get; set; }
        public VoipNatTraversalMethod NatTraversalMethod { get; set; }
        public string NatStunServerAddress { get; set; }
        public bool NatAutoDetect { get; set; }

        public static VoipPhoneLineConfiguration CreateNew()
        {
            return new VoipPhoneLineConfiguration();
        }
    }
}
