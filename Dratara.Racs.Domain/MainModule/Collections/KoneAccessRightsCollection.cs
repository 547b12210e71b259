using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of KoneAccessRights objects.
    /// </summary>
    public class KoneAccessRightsCollection : BindingList<KoneAccessRights>
    {
        public KoneAccessRightsCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public KoneAccessRightsCollection(IList<KoneAccessRights> list)
            : base(list)
        {
        }
    }
}
