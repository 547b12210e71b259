using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AlarmZoneOutput objects.
    /// </summary>
    public class AlarmZoneOutputCollection : BindingList<AlarmZoneOutput>
    {
        public AlarmZoneOutputCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AlarmZoneOutputCollection(IList<AlarmZoneOutput> list)
            : base(list)
        {
        }
    }
}
