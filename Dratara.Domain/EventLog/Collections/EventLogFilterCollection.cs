using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Domain.EventLog.Collections
{
    /// <summary>
    /// A bindable list of EventLogFilter objects.
    /// </summary>
    public class EventLogFilterCollection : BindingList<EventLogFilter>
    {
        public EventLogFilterCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public EventLogFilterCollection(IList<EventLogFilter> list)
            : base(list)
        {
        }
    }
}
