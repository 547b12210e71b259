using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a day of a schedule as imported into the object the importer stores.
    /// </summary>
    public interface IDailyScheduleMapper
    {
        DailySchedule Map(DailyScheduleData dailyScheduleData);
    }
}
