using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessZoneOutput objects.
    /// </summary>
    public class AccessZoneOutputCollection : BindingList<AccessZoneOutput>
    {
        public AccessZoneOutputCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessZoneOutputCollection(IList<AccessZoneOutput> list)
            : base(list)
        {
        }
    }
}
