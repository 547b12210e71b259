using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of KeyDepositorVirtualTerminal objects.
    /// </summary>
    public class KeyDepositorVirtualTerminalCollection : BindingList<KeyDepositorVirtualTerminal>
    {
        public KeyDepositorVirtualTerminalCollection()
        {
        }

        /// <summary>A bindable list over the given terminals.</summary>
        public KeyDepositorVirtualTerminalCollection(IList<KeyDepositorVirtualTerminal> list)
            : base(list)
        {
        }
    }
}
