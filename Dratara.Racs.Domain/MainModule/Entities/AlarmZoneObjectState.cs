/*
 * The arming state of one alarm zone, keyed by the zone's ID, as an IObjectState.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AlarmZoneObjectState : IObjectState
    {
        public int AlarmZoneID { get; set; }

        public AlarmZoneArmingState ArmingState { get; set; }
    }
}
