using System.ComponentModel;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Domain.EventLog.Collections
{
    /// <summary>
    /// A bindable list of EventLogFilter objects.
    /// </summary>
    public class EventLogFilterCollection : BindingList<EventLogFilter>
    {
    }
}
