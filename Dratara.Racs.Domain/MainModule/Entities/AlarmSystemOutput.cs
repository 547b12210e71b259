/*
 * Holds one alarm-system output: whether it is active, its state and synchronization bytes, and
 * the owning alarm system's ID and name inherited from AlarmSystemObject.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AlarmSystemOutput : AlarmSystemObject
    {

        public bool Active { get; set; }

        /// <summary>The object's name, as the trees caption it.</summary>
        public string AlarmSystemUserFriendlyName => Name;

        public byte State { get; set; }

        public byte SynchronizationState { get; set; }

        /// <summary>
        /// Static, so one value is shared by every output.
        /// </summary>
        public static short SystemObjectCode { get; set; }

        public bool UnknownAlarmSystemStates { get; set; }

        public int VirtualTerminalID { get; set; }
    }
}
