using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of OrganizationKeyDepositorVirtualTerminal objects.
    /// </summary>
    public class OrganizationKeyDepositorVirtualTerminalCollection : BindingList<OrganizationKeyDepositorVirtualTerminal>
    {
        public OrganizationKeyDepositorVirtualTerminalCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public OrganizationKeyDepositorVirtualTerminalCollection(IList<OrganizationKeyDepositorVirtualTerminal> list)
            : base(list)
        {
        }
    }
}
