namespace Dratara.Infrastructure.Communication.Voip
{
    /// <summary>
    /// NAT traversal; the values are the byte codes an account setting stores (the settings screen
    /// asks for a STUN server address at code 1).
    /// </summary>
    public enum VoipNatTraversalMethod
    {
        None = 0,
        STUN = 1,
        TURN = 2,
        Manual = 3
    }
}
