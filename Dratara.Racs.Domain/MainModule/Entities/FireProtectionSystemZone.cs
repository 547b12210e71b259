using System.Collections.Generic;
using Dratara.Domain.Core;
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class FireProtectionSystemZone : NamedEntityBase
    {
        /// <summary>
        /// The terminal the object belongs to.
        /// </summary>
        public int VirtualTerminalID { get; set; }


        public string FpsObjectID { get; set; }

        public string FpsObjectName { get; set; }

        public SynchronizationState SynchronizationState { get; set; }

        public string UserFriendlyName { get; set; }

        public ICollection<AttendanceZone> AttendanceZones { get; set; }
    }
}
