using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AssignedRightsViewData objects.
    /// </summary>
    public class AssignedRightsViewDataCollection : BindingList<AssignedRightsViewData>
    {
        public AssignedRightsViewDataCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AssignedRightsViewDataCollection(IList<AssignedRightsViewData> list)
            : base(list)
        {
        }
    }
}
