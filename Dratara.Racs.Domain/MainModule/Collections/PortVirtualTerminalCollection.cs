using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of PortVirtualTerminal objects.
    /// </summary>
    public class PortVirtualTerminalCollection : BindingList<PortVirtualTerminal>
    {
        public PortVirtualTerminalCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public PortVirtualTerminalCollection(IList<PortVirtualTerminal> list)
            : base(list)
        {
        }
    }
}
