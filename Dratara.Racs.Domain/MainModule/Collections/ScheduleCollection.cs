using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of Schedule objects.
    /// </summary>
    public class ScheduleCollection : BindingList<Schedule>
    {
        public ScheduleCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public ScheduleCollection(IList<Schedule> list)
            : base(list)
        {
        }
    }
}
