/*
 * Holds one alarm-system zone: its alarm, alarm-memory, armed and exit-time switches, its state
 * and synchronization bytes, and the owning alarm system from AlarmSystemObject.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AlarmSystemZone : AlarmSystemObject
    {
        public bool Alarm { get; set; }

        public bool AlarmMemory { get; set; }

        /// <summary>The object's name, as the trees caption it.</summary>
        public string AlarmSystemUserFriendlyName => Name;

        /// <summary>
        /// Distinct from the entity ID this object inherits.
        /// </summary>
        public int AlarmZoneID { get; set; }

        public bool Armed { get; set; }

        public bool ExitTime { get; set; }

        public byte State { get; set; }

        public byte SynchronizationState { get; set; }

        public bool UnknownAlarmSystemStates { get; set; }

        public int VirtualTerminalID { get; set; }
    }
}
