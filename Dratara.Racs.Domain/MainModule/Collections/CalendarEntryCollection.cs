using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of CalendarEntry objects.
    /// </summary>
    public class CalendarEntryCollection : BindingList<CalendarEntry>
    {
        public CalendarEntryCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public CalendarEntryCollection(IList<CalendarEntry> list)
            : base(list)
        {
        }

        /// <summary>
        /// Removes the item with the given identifier; nothing happens when none has it.
        /// </summary>
        public void RemoveById(int id)
        {
            var item = this.FirstOrDefault(x => x.ID == id);
            if (item != null)
            {
                Remove(item);
            }
        }
    }
}
