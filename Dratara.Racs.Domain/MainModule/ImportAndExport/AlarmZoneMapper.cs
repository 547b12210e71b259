using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported alarm zone's values onto a new alarm zone.
    /// </summary>
    public class AlarmZoneMapper : DataMapper<AlarmZoneData, AlarmZone>, IAlarmZoneMapper
    {
    }
}
