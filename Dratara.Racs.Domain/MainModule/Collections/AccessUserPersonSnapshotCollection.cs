using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessUserPersonSnapshot objects.
    /// </summary>
    public class AccessUserPersonSnapshotCollection : BindingList<AccessUserPersonSnapshot>
    {
        public AccessUserPersonSnapshotCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessUserPersonSnapshotCollection(IList<AccessUserPersonSnapshot> list)
            : base(list)
        {
        }
    }
}
