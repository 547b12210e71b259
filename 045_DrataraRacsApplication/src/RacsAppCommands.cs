namespace Dratara.Racs.Application
{
    /// <summary>
    /// The application's own commands. ShowHelp is the system command the views answer to
    /// (SystemCommandCodes.ShowHelp).
    /// </summary>
    public enum RacsAppCommands : short
    {
        ShowHelp = SystemCommandCodes.ShowHelp
    }
}
