using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of PosTerminal objects.
    /// </summary>
    public class PosTerminalCollection : BindingList<PosTerminal>
    {
        public PosTerminalCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public PosTerminalCollection(IList<PosTerminal> list)
            : base(list)
        {
        }
    }
}
