/*
 * Settings entity for a door on an access controller: pulse, extended pulse and unlock delay
 * times, open-too-long alarm and prealarm times, mode schedule, floor, group and LCD message, plus
 * a Clone for editing a copy. Related objects sit beside their ID properties, and the controller
 * name is read through the loaded object.
 */
using System;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessDoor : NamedEntityBase
    {
        public AccessController AccessController { get; set; }

        /// <summary>
        /// Null whenever AccessController is null, for example when the controller was not loaded
        /// with the door.
        /// </summary>
        public string AccessControllerName => AccessController?.Name;

        public int? AccessControllerID { get; set; }

        public byte AutoRelock { get; set; }

        public bool CancelAlarmSignalizationUponDoorClosure { get; set; }

        public int? DefaultDoorMode { get; set; }

        public bool DisableEventForcedDoorAlarm { get; set; }

        public int DoorExtendedPulseTime { get; set; }

        /// <summary>
        /// Set apart from DoorModeScheduleId; nothing in this class keeps the object and the ID in
        /// step.
        /// </summary>
        public Schedule DoorModeSchedule { get; set; }

        public int? DoorModeScheduleId { get; set; }

        public bool DoorOpenTooLongInPrealarmStates { get; set; }

        public int DoorOpenTooLongPrealarmTime { get; set; }

        public int DoorOpenTooLongTime { get; set; }

        public int DoorPulseTime { get; set; }

        public int DoorUnlockDelayTime { get; set; }

        public byte ElevatorSide { get; set; }

        public Floor Floor { get; set; }

        public int? GroupID { get; set; }

        public string GroupName { get; set; }

        /// <summary>
        /// A new door starts with 0 here, not null, even though the type allows null.
        /// </summary>
        public int? KeypadShortcut { get; set; } = 0;

        public string LcdMessage { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AccessDoor Clone()
        {
            return CloneEntity<AccessDoor>();
        }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
