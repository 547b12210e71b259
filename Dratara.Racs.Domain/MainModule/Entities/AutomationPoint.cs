/*
 * Describes an automation point. Its access controller and its schedule are each held as a
 * navigation plus a nullable ID. It also keeps its group, default state, switching time and delay
 * before switching with their units, and the events and event codes for switching on and off.
 * AccessControllerName reads through the navigation and is null while the controller is not
 * loaded.
 */
using System;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AutomationPoint : NamedEntityBase
    {
        public AccessController AccessController { get; set; }

        public int? AccessControllerID { get; set; }

        public string AccessControllerName => AccessController?.Name;

        public int DefaultState { get; set; }

        /// <summary>
        /// Read together with DelayBeforeSwitchingUnit; the number alone does not fix the length of
        /// the delay.
        /// </summary>
        public int DelayBeforeSwitching { get; set; }

        public byte DelayBeforeSwitchingUnit { get; set; }

        public int? GroupID { get; set; }

        public string GroupName { get; set; }

        /// <summary>
        /// Starts at 0 rather than null for a newly created point.
        /// </summary>
        public int? KeypadShortcut { get; set; } = 0;

        public string LcdMessage { get; set; }

        public bool RegisterEventOnSwitchedOff { get; set; }

        public bool RegisterEventOnSwitchedOn { get; set; }

        public bool Retriggering { get; set; }

        /// <summary>The retriggering switch under the name the list's resuming column reads.</summary>
        public bool Resuming => Retriggering;

        public Schedule Schedule { get; set; }

        public int? ScheduleID { get; set; }

        public byte State { get; set; }

        /// <summary>
        /// Navigation to the event; SwitchedOffEventCode holds its code apart from it.
        /// </summary>
        public Dratara.Domain.EventLog.Entities.Event SwitchedOffEvent { get; set; }

        public int SwitchedOffEventCode { get; set; }

        public Dratara.Domain.EventLog.Entities.Event SwitchedOnEvent { get; set; }

        public int SwitchedOnEventCode { get; set; }

        /// <summary>
        /// Read together with SwitchingTimeUnit.
        /// </summary>
        public int SwitchingTime { get; set; }

        public byte SwitchingTimeUnit { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AutomationPoint Clone()
        {
            return CloneEntity<AutomationPoint>();
        }
    }
}
