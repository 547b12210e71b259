using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported schedule's values onto a new schedule.
    /// </summary>
    public class ScheduleMapper : DataMapper<ScheduleData, Schedule>, IScheduleMapper
    {
    }
}
