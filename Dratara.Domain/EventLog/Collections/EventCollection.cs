using System.ComponentModel;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Domain.EventLog.Collections
{
    /// <summary>
    /// A bindable list of Event objects.
    /// </summary>
    public class EventCollection : BindingList<Event>
    {
    }
}
