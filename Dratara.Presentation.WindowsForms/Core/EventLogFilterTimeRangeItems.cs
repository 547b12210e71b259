using System;
using Dratara.Domain.EventLog.Enumerations;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// The time ranges of the event log's filters (the last hour, the last month) for a date selector, named as
    /// the filters name them; the last hour is chosen first unless another is given.
    /// </summary>
    public class EventLogFilterTimeRangeItems : DateSelectorItems<EventLogFilterTimeRangeType>
    {
        public EventLogFilterTimeRangeItems(EventLogFilterTimeRangeType selected = EventLogFilterTimeRangeType.Last1Hour)
        {
            Default = selected;
            Add(new DateSelectorItem<EventLogFilterTimeRangeType>(EventLogFilterTimeRangeType.Last1Hour, EventLogFilterTimeRangeType.Last1Hour.ToString(),
                () => DateTime.Now.AddHours(-1)));
            Add(new DateSelectorItem<EventLogFilterTimeRangeType>(EventLogFilterTimeRangeType.LastMonth, EventLogFilterTimeRangeType.LastMonth.ToString(),
                () => DateTime.Now.AddMonths(-1)));
        }
    }
}
