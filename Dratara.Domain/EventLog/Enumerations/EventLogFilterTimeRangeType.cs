/*
 * Time range kinds for filters: Last1Hour is 0 and LastMonth is 1.
 */
namespace Dratara.Domain.EventLog.Enumerations
{
    public enum EventLogFilterTimeRangeType
    {
        Last1Hour,
        LastMonth,
    }
}
