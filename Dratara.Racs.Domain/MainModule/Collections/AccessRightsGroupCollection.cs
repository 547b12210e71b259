using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessRightsGroup objects.
    /// </summary>
    public class AccessRightsGroupCollection : BindingList<AccessRightsGroup>
    {
        public AccessRightsGroupCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessRightsGroupCollection(IList<AccessRightsGroup> list)
            : base(list)
        {
        }
    }
}
