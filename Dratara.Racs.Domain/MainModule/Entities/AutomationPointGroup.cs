using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AutomationPointGroup : NamedEntityBase
    {
        public int? AccessControllerID { get; set; }

        public ICollection<object> Groups { get; set; }

        public int? ParentID { get; set; }

        public ICollection<object> Points { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AutomationPointGroup Clone()
        {
            return CloneEntity<AutomationPointGroup>();
        }
    }
}
