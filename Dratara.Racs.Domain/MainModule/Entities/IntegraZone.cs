/*
 * Holds an alarm zone's ID together with a byte state.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class IntegraZone : EntityBase
    {
        public int AlarmZoneID { get; set; }

        public byte State { get; set; }
    }
}
