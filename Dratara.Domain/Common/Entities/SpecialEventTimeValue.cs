namespace Dratara.Domain.Common.Entities
{
    /// <summary>
    /// One time range (or moment) of a schedule's exception and the value it sets.
    /// </summary>
    public class SpecialEventTimeValue : ScheduleTimeRange
    {
        public int ID { get; set; }

        public int SpecialEventID { get; set; }
    }
}
