/*
 * Arming states of an alarm-system zone, numbered in declaration order from Arm = 0 to Unknown =
 * 11.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum AlarmSystemZoneArmState
    {
        Arm,
        Armed,
        BeenSet,
        Delayed,
        Disarm,
        Disarmed,
        EntryTime,
        ExitTime,
        Removed,
        Set,
        Undefined,
        Unknown,
    }
}
