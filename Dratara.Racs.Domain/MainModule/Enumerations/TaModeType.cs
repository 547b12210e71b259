namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// The direction of a time-attendance event.
    /// </summary>
    public enum TaModeType
    {
        Entry,
        Exit,
        None,
    }
}
