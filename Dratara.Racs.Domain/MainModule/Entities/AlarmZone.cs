using System;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AlarmZone : NamedEntityBase
    {
        public AccessController AccessController { get; set; }

        public string AccessControllerName => AccessController?.Name;

        public int? AccessControllerID { get; set; }

        public Schedule ArmingSchedule { get; set; }

        public int? ArmingScheduleID { get; set; }

        public bool AvailableForOrganization { get; set; }

        public int DelayOnRequest { get; set; }

        public int DelayWhenNotReady { get; set; }

        public bool DisableAccess { get; set; }

        public string DisplayName { get; set; }

        public int IncomingArmingTime { get; set; }

        public int? KeypadShortcut { get; set; } = 0;

        public string LcdMessage { get; set; }

        public string ParentDisplay { get; set; }

        public int? ParentID { get; set; }

        public bool PostponeAutoArming { get; set; }

        public bool QuickDisarming { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AlarmZone Clone()
        {
            return CloneEntity<AlarmZone>();
        }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }

        public int ChildrenCount { get; set; }
    }
}
