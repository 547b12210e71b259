using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an attendance zone as imported into the object the importer stores.
    /// </summary>
    public interface IAttendanceZoneMapper
    {
        AttendanceZone Map(AttendanceZoneData attendanceZoneData);
    }
}
