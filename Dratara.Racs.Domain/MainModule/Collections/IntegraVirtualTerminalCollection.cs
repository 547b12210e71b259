using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of IntegraVirtualTerminal objects.
    /// </summary>
    public class IntegraVirtualTerminalCollection : BindingList<IntegraVirtualTerminal>
    {
        public IntegraVirtualTerminalCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public IntegraVirtualTerminalCollection(IList<IntegraVirtualTerminal> list)
            : base(list)
        {
        }
    }
}
