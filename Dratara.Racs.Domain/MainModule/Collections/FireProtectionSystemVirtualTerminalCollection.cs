using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of FireProtectionSystemVirtualTerminal objects.
    /// </summary>
    public class FireProtectionSystemVirtualTerminalCollection : BindingList<FireProtectionSystemVirtualTerminal>
    {
        public FireProtectionSystemVirtualTerminalCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public FireProtectionSystemVirtualTerminalCollection(IList<FireProtectionSystemVirtualTerminal> list)
            : base(list)
        {
        }
    }
}
