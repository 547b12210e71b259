namespace Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency
{
    /// <summary>
    /// Which of the three copies of a concurrently edited object a view shows: the one read
    /// (Orginal, also named Original), the local edit (Current) or the one saved meanwhile (Stored);
    /// a list marks a row Deleted when its object is gone.
    /// </summary>
    public enum ConcurrencyState : short
    {
        Orginal = 0,
        Original = Orginal,
        Current = 1,
        Stored = 2,

        /// <summary>A list's row whose object another operator deleted.</summary>
        Deleted = 3
    }
}
