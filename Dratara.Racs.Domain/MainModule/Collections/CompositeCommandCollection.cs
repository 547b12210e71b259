using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of CompositeCommand objects.
    /// </summary>
    public class CompositeCommandCollection : BindingList<CompositeCommand>
    {
        public CompositeCommandCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public CompositeCommandCollection(IList<CompositeCommand> list)
            : base(list)
        {
        }
    }
}
