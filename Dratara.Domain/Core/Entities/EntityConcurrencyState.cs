using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;

namespace Dratara.Domain.Core.Entities
{
    /// <summary>
    /// The concurrency states under the name some list views set a row's state with.
    /// </summary>
    public static class EntityConcurrencyState
    {
        /// <summary>A list's row whose object another operator deleted.</summary>
        public const ConcurrencyState Deleted = ConcurrencyState.Deleted;
    }
}
