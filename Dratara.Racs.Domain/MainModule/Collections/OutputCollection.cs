using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of Output objects.
    /// </summary>
    public class OutputCollection : BindingList<Output>
    {
        public OutputCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public OutputCollection(IList<Output> list)
            : base(list)
        {
        }
    }
}
