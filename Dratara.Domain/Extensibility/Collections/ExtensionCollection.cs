using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Domain.Extensibility.Entities;

namespace Dratara.Domain.Extensibility.Collections
{
    /// <summary>
    /// A bindable list of Extension objects.
    /// </summary>
    public class ExtensionCollection : BindingList<Extension>
    {
        public ExtensionCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public ExtensionCollection(IList<Extension> list)
            : base(list)
        {
        }
    }
}
