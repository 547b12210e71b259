using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of GlobalAccessZone objects.
    /// </summary>
    public class GlobalAccessZoneCollection : BindingList<GlobalAccessZone>
    {
        public GlobalAccessZoneCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public GlobalAccessZoneCollection(IList<GlobalAccessZone> list)
            : base(list)
        {
        }
    }
}
