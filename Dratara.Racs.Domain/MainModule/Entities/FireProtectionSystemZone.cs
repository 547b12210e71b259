using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class FireProtectionSystemZone : NamedEntityBase, IFireProtectionSystemObjectListViewModel
    {

        public string FpsObjectID { get; set; }

        public string FpsObjectName { get; set; }

        public byte SynchronizationState { get; set; }

        /// <summary>The name the tree captions and look-ups show (its name, as a network's).</summary>
        public string UserFriendlyName => Name;

        private readonly List<FireProtectionSystemZoneAttendanceZone> _attendanceZones = new List<FireProtectionSystemZoneAttendanceZone>();

        /// <summary>
        /// The attendance zones the zone is linked to, as its list shows them; the service fills them from the links
        /// (no column holds them).
        /// </summary>
        public ICollection<FireProtectionSystemZoneAttendanceZone> AttendanceZones => _attendanceZones;

        public int VirtualTerminalID { get; set; }
    }
}
