using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of KoneGroupControllerGroup objects.
    /// </summary>
    public class KoneGroupControllerGroupCollection : BindingList<KoneGroupControllerGroup>
    {
        public KoneGroupControllerGroupCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public KoneGroupControllerGroupCollection(IList<KoneGroupControllerGroup> list)
            : base(list)
        {
        }
    }
}
