using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessZone objects.
    /// </summary>
    public class AccessZoneCollection : BindingList<AccessZone>
    {
        public AccessZoneCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessZoneCollection(IList<AccessZone> list)
            : base(list)
        {
        }
    }
}
