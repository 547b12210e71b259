namespace Dratara.Domain.EventLog.Enumerations
{
    public class EventNotifyLevel
    {
    }
}
