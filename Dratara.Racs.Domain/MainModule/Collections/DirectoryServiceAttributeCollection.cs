using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of DirectoryServiceAttribute objects.
    /// </summary>
    public class DirectoryServiceAttributeCollection : BindingList<DirectoryServiceAttribute>
    {
        public DirectoryServiceAttributeCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public DirectoryServiceAttributeCollection(IList<DirectoryServiceAttribute> list)
            : base(list)
        {
        }
    }
}
