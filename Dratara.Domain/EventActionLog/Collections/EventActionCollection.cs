using System.ComponentModel;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Domain.EventActionLog.Collections
{
    /// <summary>
    /// A bindable list of EventAction objects.
    /// </summary>
    public class EventActionCollection : BindingList<EventAction>
    {
    }
}
