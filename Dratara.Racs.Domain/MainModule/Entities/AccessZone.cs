/*
 * An access zone's settings as a named entity: its controller, occupancy limits and their prealarm
 * levels, passback mode, timeout and schedules, and the schedules that reset a credential's
 * absentee time, remaining days and remaining uses. The controller and several schedules appear
 * both as an object and as a nullable ID, and each of the two is set independently of the other.
 */
using System;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessZone : NamedEntityBase
    {
        public AccessController AccessController { get; set; }

        /// <summary>
        /// Null whenever no AccessController object is set, even if AccessControllerID holds a
        /// value.
        /// </summary>
        public string AccessControllerName => AccessController?.Name;

        public int? AccessControllerID { get; set; }

        public int ChildrenCount { get; set; }

        public int? CredentialAbsenteeTimeResetScheduleID { get; set; }

        public int? CredentialDaysRemainingResetScheduleID { get; set; }

        public int? CredentialUseRemainingResetScheduleID { get; set; }

        public bool IsGroupLimitedZone { get; set; }

        /// <summary>
        /// A new zone starts at 0 here rather than null, though null can still be assigned.
        /// </summary>
        public int? KeypadShortcut { get; set; } = 0;

        public string LcdMessage { get; set; }

        public bool NeighbourhoodEntryCheck { get; set; }

        public bool NeighbourhoodExitCheck { get; set; }

        public int OccupancyLowerLimit { get; set; }

        /// <summary>
        /// The prealarm limits are nullable, while the plain limits are not and default to 0.
        /// </summary>
        public int? OccupancyLowerLimitInPrealarm { get; set; }

        public Schedule OccupancyResetSchedule { get; set; }

        public int? OccupancyResetScheduleID { get; set; }

        public int OccupancyUpperLimit { get; set; }

        public int? OccupancyUpperLimitInPrealarm { get; set; }

        public Schedule PassbackActivitySchedule { get; set; }

        public int? PassbackActivityScheduleID { get; set; }

        public byte? PassbackMode { get; set; }

        public Schedule PassbackResetSchedule { get; set; }

        public int? PassbackResetScheduleID { get; set; }

        public int PassbackTimeout { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AccessZone Clone()
        {
            return CloneEntity<AccessZone>();
        }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
