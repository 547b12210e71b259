using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported schedule day's values onto a new schedule day (its time slots are mapped by the import).
    /// </summary>
    public class DailyScheduleMapper : DataMapper<DailyScheduleData, DailySchedule>, IDailyScheduleMapper
    {
    }
}
