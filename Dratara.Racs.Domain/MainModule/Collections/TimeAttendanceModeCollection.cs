using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of TimeAttendanceMode objects.
    /// </summary>
    public class TimeAttendanceModeCollection : BindingList<TimeAttendanceMode>
    {
        public TimeAttendanceModeCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public TimeAttendanceModeCollection(IList<TimeAttendanceMode> list)
            : base(list)
        {
        }
    }
}
