using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of OtisVirtualTerminal objects.
    /// </summary>
    public class OtisVirtualTerminalCollection : BindingList<OtisVirtualTerminal>
    {
        public OtisVirtualTerminalCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public OtisVirtualTerminalCollection(IList<OtisVirtualTerminal> list)
            : base(list)
        {
        }
    }
}
