using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of Alarm objects.
    /// </summary>
    public class AlarmCollection : BindingList<Alarm>
    {
        public AlarmCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AlarmCollection(IList<Alarm> list)
            : base(list)
        {
        }
    }
}
