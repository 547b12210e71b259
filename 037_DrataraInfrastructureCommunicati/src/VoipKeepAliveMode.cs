namespace Dratara.Infrastructure.Communication.Voip
{
    /// <summary>
    /// How the line keeps its registration alive; the values are the byte codes an account setting
    /// stores (None, code 0, is the settings screen's default).
    /// </summary>
    public enum VoipKeepAliveMode
    {
        None = 0,
        Options = 1,
        Register = 2
    }
}
