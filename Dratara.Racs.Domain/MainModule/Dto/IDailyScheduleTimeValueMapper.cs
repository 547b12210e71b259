using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a time slot of a schedule's day as imported into the object the importer stores, on the given day of the week.
    /// </summary>
    public interface IDailyScheduleTimeValueMapper
    {
        DailyScheduleTimeValue Map(DailyScheduleTimeValueData dailyScheduleTimeValueData, byte dayOfWeek);
    }
}
