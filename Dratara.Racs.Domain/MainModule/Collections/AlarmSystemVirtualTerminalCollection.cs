using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AlarmSystemVirtualTerminal objects.
    /// </summary>
    public class AlarmSystemVirtualTerminalCollection : BindingList<AlarmSystemVirtualTerminal>
    {
        public AlarmSystemVirtualTerminalCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AlarmSystemVirtualTerminalCollection(IList<AlarmSystemVirtualTerminal> list)
            : base(list)
        {
        }
    }
}
