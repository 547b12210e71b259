using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AssignedAccessRights objects.
    /// </summary>
    public class AssignedAccessRightsCollection : BindingList<AssignedAccessRights>
    {
        public AssignedAccessRightsCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AssignedAccessRightsCollection(IList<AssignedAccessRights> list)
            : base(list)
        {
        }
    }
}
