using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of VisitZone objects.
    /// </summary>
    public class VisitZoneCollection : BindingList<VisitZone>
    {
        public VisitZoneCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public VisitZoneCollection(IList<VisitZone> list)
            : base(list)
        {
        }
    }
}
