/*
 * An enumeration of notify levels that declares no named members.
 */
namespace Dratara.Domain.EventLog.Enumerations
{
    public enum EventNotifyLevel
    {
    }
}
