using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessPointOutput objects.
    /// </summary>
    public class AccessPointOutputCollection : BindingList<AccessPointOutput>
    {
        public AccessPointOutputCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessPointOutputCollection(IList<AccessPointOutput> list)
            : base(list)
        {
        }
    }
}
