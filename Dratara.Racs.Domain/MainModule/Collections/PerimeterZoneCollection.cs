using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of PerimeterZone objects.
    /// </summary>
    public class PerimeterZoneCollection : BindingList<PerimeterZone>
    {
        public PerimeterZoneCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public PerimeterZoneCollection(IList<PerimeterZone> list)
            : base(list)
        {
        }
    }
}
