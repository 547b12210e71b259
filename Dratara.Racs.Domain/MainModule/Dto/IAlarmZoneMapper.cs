using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an alarm zone as imported into the object the importer stores.
    /// </summary>
    public interface IAlarmZoneMapper
    {
        AlarmZone Map(AlarmZoneData alarmZoneData);
    }
}
