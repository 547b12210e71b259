using System;
using Dratara.Domain.Core;
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AttendanceZone : NamedEntityBase
    {
        public string DisplayName { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AttendanceZone Clone()
        {
            return CloneEntity<AttendanceZone>();
        }
    }
}
