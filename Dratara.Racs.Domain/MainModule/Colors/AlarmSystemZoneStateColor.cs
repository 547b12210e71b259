/*
 * Names two alarm-zone states; Alarm is 0 and AlarmMemory 1.
 */
namespace Dratara.Racs.Domain.MainModule.Colors
{
    public enum AlarmSystemZoneStateColor
    {
        Alarm,
        AlarmMemory,
    }
}
