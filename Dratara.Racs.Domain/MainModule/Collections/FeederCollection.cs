using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of Feeder objects.
    /// </summary>
    public class FeederCollection : BindingList<Feeder>
    {
        public FeederCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public FeederCollection(IList<Feeder> list)
            : base(list)
        {
        }
    }
}
