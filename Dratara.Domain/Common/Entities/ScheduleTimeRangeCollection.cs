using System.ComponentModel;

namespace Dratara.Domain.Common.Entities
{
    /// <summary>
    /// A bindable list of ScheduleTimeRange objects.
    /// </summary>
    public class ScheduleTimeRangeCollection : BindingList<ScheduleTimeRange>
    {
    }
}
