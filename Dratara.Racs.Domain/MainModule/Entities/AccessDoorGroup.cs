using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessDoorGroup : NamedEntityBase
    {
        public int? AccessControllerID { get; set; }

        public ICollection<AccessDoor> Doors { get; set; }

        public ICollection<AccessDoorGroup> Groups { get; set; }

        public int? ParentID { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AccessDoorGroup Clone()
        {
            return CloneEntity<AccessDoorGroup>();
        }

        /// <summary>
        /// True when the group holds doors or other groups.
        /// </summary>
        public bool HasChildren()
        {
            return (Doors != null && Doors.Count > 0) || (Groups != null && Groups.Count > 0);
        }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
