using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AssignedAccessRightsGroup objects.
    /// </summary>
    public class AssignedAccessRightsGroupCollection : BindingList<AssignedAccessRightsGroup>
    {
        public AssignedAccessRightsGroupCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AssignedAccessRightsGroupCollection(IList<AssignedAccessRightsGroup> list)
            : base(list)
        {
        }
    }
}
