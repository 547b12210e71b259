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
    }
}
