using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of OrganizationAlarmSystemVirtualTerminal objects.
    /// </summary>
    public class OrganizationAlarmSystemVirtualTerminalCollection : BindingList<OrganizationAlarmSystemVirtualTerminal>
    {
        public OrganizationAlarmSystemVirtualTerminalCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public OrganizationAlarmSystemVirtualTerminalCollection(IList<OrganizationAlarmSystemVirtualTerminal> list)
            : base(list)
        {
        }
    }
}
