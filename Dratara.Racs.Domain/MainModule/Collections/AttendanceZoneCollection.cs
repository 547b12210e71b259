using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AttendanceZone objects.
    /// </summary>
    public class AttendanceZoneCollection : BindingList<AttendanceZone>
    {
        public AttendanceZoneCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AttendanceZoneCollection(IList<AttendanceZone> list)
            : base(list)
        {
        }
    }
}
