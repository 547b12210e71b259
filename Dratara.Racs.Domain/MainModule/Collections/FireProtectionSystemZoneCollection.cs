using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of FireProtectionSystemZone objects.
    /// </summary>
    public class FireProtectionSystemZoneCollection : BindingList<FireProtectionSystemZone>
    {
        public FireProtectionSystemZoneCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public FireProtectionSystemZoneCollection(IList<FireProtectionSystemZone> list)
            : base(list)
        {
        }
    }
}
