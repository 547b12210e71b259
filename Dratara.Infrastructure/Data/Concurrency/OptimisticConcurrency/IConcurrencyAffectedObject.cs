namespace Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency
{
    /// <summary>
    /// An object that may be edited by two users at once: a concurrency dialog shows its copies side
    /// by side, each marked with the copy it is.
    /// </summary>
    public interface IConcurrencyAffectedObject
    {
        ConcurrencyState ConcurrencyState { get; set; }
    }
}
