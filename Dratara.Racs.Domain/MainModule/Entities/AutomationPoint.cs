using System;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AutomationPoint : NamedEntityBase
    {
        public AccessController AccessController { get; set; }

        public int AccessControllerID { get; set; }

        public object DefaultState { get; set; }

        public object DelayBeforeSwitching { get; set; }

        public object DelayBeforeSwitchingUnit { get; set; }

        public int? GroupID { get; set; }

        public string GroupName { get; set; }

        public object KeypadShortcut { get; set; }

        public string LcdMessage { get; set; }

        public bool RegisterEventOnSwitchedOff { get; set; }

        public bool RegisterEventOnSwitchedOn { get; set; }

        public object Retriggering { get; set; }

        public Schedule Schedule { get; set; }

        public int ScheduleID { get; set; }

        public byte State { get; set; }

        public object SwitchedOffEvent { get; set; }

        public int SwitchedOffEventCode { get; set; }

        public object SwitchedOnEvent { get; set; }

        public int SwitchedOnEventCode { get; set; }

        public DateTime SwitchingTime { get; set; }

        public object SwitchingTimeUnit { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AutomationPoint Clone()
        {
            return CloneEntity<AutomationPoint>();
        }
    }
}
