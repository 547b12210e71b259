namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// The communication state of all controllers together, as the main window's status bar shows
    /// it.
    /// </summary>
    public enum GlobalControllerStatus
    {
        Unknown,
        Ok,
        Problem,
    }
}
