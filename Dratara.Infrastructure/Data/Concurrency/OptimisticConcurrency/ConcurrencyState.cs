namespace Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency
{
    /// <summary>
    /// Which of the three copies of a concurrently edited object a view shows: the one read
    /// (Orginal, also named Original), the local edit (Current) or the one saved meanwhile (Stored).
    /// </summary>
    public enum ConcurrencyState : short
    {
        Orginal = 0,
        Original = Orginal,
        Current = 1,
        Stored = 2
    }
}
