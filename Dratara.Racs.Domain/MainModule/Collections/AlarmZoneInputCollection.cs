using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AlarmZoneInput objects.
    /// </summary>
    public class AlarmZoneInputCollection : BindingList<AlarmZoneInput>
    {
        public AlarmZoneInputCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AlarmZoneInputCollection(IList<AlarmZoneInput> list)
            : base(list)
        {
        }
    }
}
