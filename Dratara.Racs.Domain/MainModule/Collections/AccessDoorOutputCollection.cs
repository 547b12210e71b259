using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessDoorOutput objects.
    /// </summary>
    public class AccessDoorOutputCollection : BindingList<AccessDoorOutput>
    {
        public AccessDoorOutputCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessDoorOutputCollection(IList<AccessDoorOutput> list)
            : base(list)
        {
        }
    }
}
