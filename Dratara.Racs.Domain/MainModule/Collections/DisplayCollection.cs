using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of Display objects.
    /// </summary>
    public class DisplayCollection : BindingList<Display>
    {
        public DisplayCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public DisplayCollection(IList<Display> list)
            : base(list)
        {
        }
    }
}
