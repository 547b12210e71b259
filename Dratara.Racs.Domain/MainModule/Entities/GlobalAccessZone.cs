/*
 * A named access zone of a communication server with passback settings: activity and reset
 * schedules, a timeout, an optional mode and a byte state.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class GlobalAccessZone : NamedEntityBase
    {
        /// <summary>
        /// The communication server the zone belongs to.
        /// </summary>
        public int CommunicationServerID { get; set; }


        public int PassbackActivityScheduleID { get; set; }

        /// <summary>
        /// The only nullable passback setting; both schedule IDs are plain ints.
        /// </summary>
        public byte? PassbackMode { get; set; }

        public int PassbackResetScheduleID { get; set; }

        public int PassbackTimeout { get; set; }

        public byte State { get; set; }
    }
}
