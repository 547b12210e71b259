using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported attendance zone's values onto a new attendance zone.
    /// </summary>
    public class AttendanceZoneMapper : DataMapper<AttendanceZoneData, AttendanceZone>, IAttendanceZoneMapper
    {
    }
}
