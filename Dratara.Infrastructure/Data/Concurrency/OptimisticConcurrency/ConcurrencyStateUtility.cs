/*
 * The three copy states of ConcurrencyState as constants; Deleted has none here.
 */
namespace Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency
{
    public static class ConcurrencyStateUtility
    {
        public const ConcurrencyState OrginalState = ConcurrencyState.Orginal;

        public const ConcurrencyState CurrentState = ConcurrencyState.Current;

        public const ConcurrencyState StoredState = ConcurrencyState.Stored;
    }
}
