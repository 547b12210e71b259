using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessZoneGroupLimit objects.
    /// </summary>
    public class AccessZoneGroupLimitCollection : BindingList<AccessZoneGroupLimit>
    {
        public AccessZoneGroupLimitCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessZoneGroupLimitCollection(IList<AccessZoneGroupLimit> list)
            : base(list)
        {
        }
    }
}
