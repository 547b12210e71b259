using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported time attendance mode's values onto a new time attendance mode.
    /// </summary>
    public class TimeAttendanceModeMapper : DataMapper<TimeAttendanceModeData, TimeAttendanceMode>, ITimeAttendanceModeMapper
    {
    }
}
