/*
 * Current is 0, Orginal 1 and Stored 2, by declared order.
 */
namespace Dratara.Domain.Core.Entities
{
    public enum OptimisticConcurrencyObjectState
    {
        Current,
        Orginal,
        Stored,
    }
}
