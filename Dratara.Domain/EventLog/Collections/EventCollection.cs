using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Domain.EventLog.Collections
{
    /// <summary>
    /// A bindable list of Event objects.
    /// </summary>
    public class EventCollection : BindingList<Event>
    {
        public EventCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public EventCollection(IList<Event> list)
            : base(list)
        {
        }
    }
}
