/*
 * Arming states an alarm zone can report, numbered 0 to 7 in declaration order.
 */
namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    public enum AlarmZoneArmingState
    {
        AllArmed,
        Armed,
        Disarmed,
        Off,
        On,
        PartialArmed,
        Undefined,
        Unknown,
    }
}
