using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of KoneTimeZone objects.
    /// </summary>
    public class KoneTimeZoneCollection : BindingList<KoneTimeZone>
    {
        public KoneTimeZoneCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public KoneTimeZoneCollection(IList<KoneTimeZone> list)
            : base(list)
        {
        }
    }
}
