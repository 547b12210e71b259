/*
 * Six states valued 0 to 5 in listed order; reordering them renumbers them.
 */
namespace Dratara.Domain.Core.Entities
{
    public enum PortUserSynchronizationStatus
    {
        ABORTED,
        FAILED,
        OUT_OF_SYNC,
        QUEUED,
        SYNCHRONIZED,
        UNKNOWN,
    }
}
