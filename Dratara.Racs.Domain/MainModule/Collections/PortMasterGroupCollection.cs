using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of PortMasterGroup objects.
    /// </summary>
    public class PortMasterGroupCollection : BindingList<PortMasterGroup>
    {
        public PortMasterGroupCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public PortMasterGroupCollection(IList<PortMasterGroup> list)
            : base(list)
        {
        }
    }
}
