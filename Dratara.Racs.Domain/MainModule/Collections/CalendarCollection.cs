using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of Calendar objects.
    /// </summary>
    public class CalendarCollection : BindingList<Calendar>
    {
        public CalendarCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public CalendarCollection(IList<Calendar> list)
            : base(list)
        {
        }
    }
}
