/*
 * Has no members; it gives the registered interface a concrete type.
 */
namespace Dratara.Infrastructure.Communication.MC16.Processes.EventLog
{
    public class EventLogObserverProcess : IEventLogObserverProcess
    {
    }
}
