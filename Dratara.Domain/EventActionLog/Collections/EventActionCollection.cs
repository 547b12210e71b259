using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Domain.EventActionLog.Collections
{
    /// <summary>
    /// A bindable list of EventAction objects.
    /// </summary>
    public class EventActionCollection : BindingList<EventAction>
    {
        public EventActionCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public EventActionCollection(IList<EventAction> list)
            : base(list)
        {
        }
    }
}
