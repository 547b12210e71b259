namespace Dratara.Domain.EventLog.Enumerations
{
    /// <summary>
    /// The names of the notification levels of events, as the views show them.
    /// </summary>
    public static class EventNotifyLevelNames
    {
        public static string GetName(EventNotifyLevel level)
        {
            return level.ToString();
        }
    }
}
