/*
 * Six states, valued 0 to 5 in the order listed here.
 */
namespace Dratara.Domain.Core.Entities
{
    public enum MonitoringSynchronizationStatus
    {
        Aborted,
        Error,
        KoneNotSynchronized,
        Skipped,
        Success,
        Synchronizing,
    }
}
