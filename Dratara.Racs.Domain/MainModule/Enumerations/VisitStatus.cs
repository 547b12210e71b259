namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// Where a visit stands: planned until it starts, then started until it ends; a planned visit may be cancelled.
    /// </summary>
    public enum VisitStatus : byte
    {
        Planned = 0,
        Started = 1,
        Ended = 2,
        Cancelled = 3
    }
}
