namespace Dratara.Infrastructure.Communication.Voip
{
    /// <summary>
    /// Media encryption; the values are the byte codes an account setting stores (None, code 0,
    /// is the settings screen's default).
    /// </summary>
    public enum VoipSRTPMode
    {
        None = 0,
        Force = 1,
        Prefer = 2
    }
}
