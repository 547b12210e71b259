/*
 * Completed is 0 through Waiting at 4, by declared order.
 */
namespace Dratara.Domain.Core.Entities
{
    public enum SynchronizationStatuses
    {
        Completed,
        Failed,
        Interrupted,
        Progress,
        Waiting,
    }
}
