using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AlarmZoneControlCommand objects.
    /// </summary>
    public class AlarmZoneControlCommandCollection : BindingList<AlarmZoneControlCommand>
    {
        public AlarmZoneControlCommandCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AlarmZoneControlCommandCollection(IList<AlarmZoneControlCommand> list)
            : base(list)
        {
        }
    }
}
