namespace Dratara.Racs.Infrastructure
{
    /// <summary>
    /// The operator activity log's command code of the object map import.
    /// </summary>
    public enum EventLogType : short
    {
        Operator = 104
    }
}
