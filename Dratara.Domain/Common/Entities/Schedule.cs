using System;
using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Domain.Common.Entities
{
    public class Schedule : NamedEntityBase
    {
        public bool AvailableForOrganization { get; set; }

        private string _displayName;

        /// <summary>
        /// The name the screens' schedule look-ups show: the one stored for it, else the schedule's name.
        /// </summary>
        public string DisplayName
        {
            get { return _displayName ?? Name; }
            set { _displayName = value; }
        }

        public ICollection<SpecialEvent> Exceptions { get; set; }

        public int ScheduleDefault { get; set; }

        public byte Type { get; set; }

        /// <summary>
        /// The first day the schedule is in force (null: not limited).
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// The last day the schedule is in force (null: not limited).
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// The row's state in a list (4: changed or deleted by another user).
        /// </summary>
        public byte State { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public Schedule Clone()
        {
            return CloneEntity<Schedule>();
        }

        /// <summary>
        /// A schedule the program ships with; it can be neither changed nor deleted.
        /// </summary>
        public bool InBuild { get; set; }

        public bool IsInBuild()
        {
            return InBuild;
        }
    }
}
