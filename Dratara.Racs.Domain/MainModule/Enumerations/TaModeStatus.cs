namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// The kind of absence or presence a time-attendance event records.
    /// </summary>
    public enum TaModeStatus
    {
        Business,
        Normal,
        Private,
    }
}
