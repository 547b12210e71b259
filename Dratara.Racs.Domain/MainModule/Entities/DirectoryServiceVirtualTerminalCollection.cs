using System.Collections.Generic;
using System.ComponentModel;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A bindable list of DirectoryServiceVirtualTerminal objects.
    /// </summary>
    public class DirectoryServiceVirtualTerminalCollection : BindingList<DirectoryServiceVirtualTerminal>
    {
        public DirectoryServiceVirtualTerminalCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public DirectoryServiceVirtualTerminalCollection(IList<DirectoryServiceVirtualTerminal> list)
            : base(list)
        {
        }
    }
}
