using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a time-attendance mode as imported into the object the importer stores.
    /// </summary>
    public interface ITimeAttendanceModeMapper
    {
        TimeAttendanceMode Map(TimeAttendanceModeData timeAttendanceModeData);
    }
}
