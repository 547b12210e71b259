using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AlarmZone objects.
    /// </summary>
    public class AlarmZoneCollection : BindingList<AlarmZone>
    {
        public AlarmZoneCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AlarmZoneCollection(IList<AlarmZone> list)
            : base(list)
        {
        }
    }
}
