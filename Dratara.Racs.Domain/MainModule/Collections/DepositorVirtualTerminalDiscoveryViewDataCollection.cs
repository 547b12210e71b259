using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of DepositorVirtualTerminalDiscoveryViewData objects.
    /// </summary>
    public class DepositorVirtualTerminalDiscoveryViewDataCollection : BindingList<DepositorVirtualTerminalDiscoveryViewData>
    {
        public DepositorVirtualTerminalDiscoveryViewDataCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public DepositorVirtualTerminalDiscoveryViewDataCollection(IList<DepositorVirtualTerminalDiscoveryViewData> list)
            : base(list)
        {
        }
    }
}
