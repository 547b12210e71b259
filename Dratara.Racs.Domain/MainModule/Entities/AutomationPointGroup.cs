using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AutomationPointGroup : NamedEntityBase
    {
        public int? AccessControllerID { get; set; }

        public ICollection<AutomationPointGroup> Groups { get; set; }

        public int? ParentID { get; set; }

        public ICollection<AutomationPoint> Points { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AutomationPointGroup Clone()
        {
            return CloneEntity<AutomationPointGroup>();
        }

        /// <summary>
        /// True when the group holds automation points or other groups.
        /// </summary>
        public bool HasChildren()
        {
            return (Points != null && Points.Count > 0) || (Groups != null && Groups.Count > 0);
        }
    }
}
