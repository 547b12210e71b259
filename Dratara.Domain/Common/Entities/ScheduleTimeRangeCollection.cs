namespace Dratara.Domain.Common.Entities
{
    public class ScheduleTimeRangeCollection
    {
    }
}
