using System;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AttendanceZone : NamedEntityBase
    {
        public string DisplayName { get; set; }

        /// <summary>
        /// The names of the zone's entry and of its exit points, as the zones list shows them (set by the list's presenter).
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string EntryPoints { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]

        public string ExitPoints { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AttendanceZone Clone()
        {
            return CloneEntity<AttendanceZone>();
        }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
