using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of OrganizationFireProtectionSystemVirtualTerminal objects.
    /// </summary>
    public class OrganizationFireProtectionSystemVirtualTerminalCollection : BindingList<OrganizationFireProtectionSystemVirtualTerminal>
    {
        public OrganizationFireProtectionSystemVirtualTerminalCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public OrganizationFireProtectionSystemVirtualTerminalCollection(IList<OrganizationFireProtectionSystemVirtualTerminal> list)
            : base(list)
        {
        }
    }
}
