using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported time slot's start and end onto a new time slot of the given day of the week
    /// (its value is parsed by the import).
    /// </summary>
    public class DailyScheduleTimeValueMapper : DataMapper<DailyScheduleTimeValueData, DailyScheduleTimeValue>, IDailyScheduleTimeValueMapper
    {
        public DailyScheduleTimeValue Map(DailyScheduleTimeValueData dailyScheduleTimeValueData, byte dayOfWeek)
        {
            var timeValue = Map(dailyScheduleTimeValueData);
            timeValue.DayOfWeek = dayOfWeek;
            return timeValue;
        }
    }
}
