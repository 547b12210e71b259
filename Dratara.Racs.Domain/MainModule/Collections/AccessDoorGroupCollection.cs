using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessDoorGroup objects.
    /// </summary>
    public class AccessDoorGroupCollection : BindingList<AccessDoorGroup>
    {
        public AccessDoorGroupCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessDoorGroupCollection(IList<AccessDoorGroup> list)
            : base(list)
        {
        }
    }
}
