namespace Dratara.Domain.EventLog.Entities
{
    /// <summary>
    /// An operator that an event action is meant for.
    /// </summary>
    public class EventActionOperator
    {
    }
}
