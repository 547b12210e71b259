namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// Which start of a visit the visits report's time range applies to.
    /// </summary>
    public enum VisitDateType
    {
        Planned = 0,
        Actual = 1
    }
}
