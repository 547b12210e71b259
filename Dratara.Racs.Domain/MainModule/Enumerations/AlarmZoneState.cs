/*
 * Pairs an alarm zone's ID with its current arming state.
 */
namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    public class AlarmZoneState
    {
        public int AlarmZoneID { get; set; }

        public AlarmZoneArmingState ArmingState { get; set; }
    }
}
