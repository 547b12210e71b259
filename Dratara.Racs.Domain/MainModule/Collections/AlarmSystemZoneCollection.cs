using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AlarmSystemZone objects.
    /// </summary>
    public class AlarmSystemZoneCollection : BindingList<AlarmSystemZone>
    {
        public AlarmSystemZoneCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AlarmSystemZoneCollection(IList<AlarmSystemZone> list)
            : base(list)
        {
        }
    }
}
