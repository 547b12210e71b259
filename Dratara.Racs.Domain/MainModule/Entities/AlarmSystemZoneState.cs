/*
 * States of an alarm-system zone, numbered in declaration order from Alarm = 0 to PartialArmed =
 * 9.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum AlarmSystemZoneState
    {
        Alarm,
        AlarmMemory,
        ArmActive,
        Armed,
        Armed12,
        Armed24,
        ArmInactive,
        ExitTime,
        Normal,
        PartialArmed,
    }
}
