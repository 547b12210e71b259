using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of VirtualTerminalFunctionKey objects.
    /// </summary>
    public class VirtualTerminalFunctionKeyCollection : BindingList<VirtualTerminalFunctionKey>
    {
        public VirtualTerminalFunctionKeyCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public VirtualTerminalFunctionKeyCollection(IList<VirtualTerminalFunctionKey> list)
            : base(list)
        {
        }
    }
}
