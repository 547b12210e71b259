using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of Policy objects.
    /// </summary>
    public class PolicyCollection : BindingList<Policy>
    {
        public PolicyCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public PolicyCollection(IList<Policy> list)
            : base(list)
        {
        }
    }
}
