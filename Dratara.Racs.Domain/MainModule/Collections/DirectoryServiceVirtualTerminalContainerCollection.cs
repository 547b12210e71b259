using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of DirectoryServiceVirtualTerminalContainer objects.
    /// </summary>
    public class DirectoryServiceVirtualTerminalContainerCollection : BindingList<DirectoryServiceVirtualTerminalContainer>
    {
        public DirectoryServiceVirtualTerminalContainerCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public DirectoryServiceVirtualTerminalContainerCollection(IList<DirectoryServiceVirtualTerminalContainer> list)
            : base(list)
        {
        }
    }
}
