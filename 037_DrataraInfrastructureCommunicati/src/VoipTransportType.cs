namespace Dratara.Infrastructure.Communication.Voip
{
    /// <summary>
    /// The SIP signaling transport; the values are the byte codes an account setting stores
    /// (UDP, code 1, is the settings screen's default).
    /// </summary>
    public enum VoipTransportType
    {
        Other = 0,
        Udp = 1,
        Tcp = 2,
        Tls = 3,
        Stcp = 4
    }
}
