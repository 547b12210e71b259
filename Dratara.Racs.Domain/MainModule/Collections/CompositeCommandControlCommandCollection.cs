using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of CompositeCommandControlCommand objects.
    /// </summary>
    public class CompositeCommandControlCommandCollection : BindingList<CompositeCommandControlCommand>
    {
        public CompositeCommandControlCommandCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public CompositeCommandControlCommandCollection(IList<CompositeCommandControlCommand> list)
            : base(list)
        {
        }
    }
}
