using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a schedule as imported into the object the importer stores.
    /// </summary>
    public interface IScheduleMapper
    {
        Schedule Map(ScheduleData scheduleData);
    }
}
