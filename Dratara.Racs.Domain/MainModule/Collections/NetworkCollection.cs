using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of Network objects.
    /// </summary>
    public class NetworkCollection : BindingList<Network>
    {
        public NetworkCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public NetworkCollection(IList<Network> list)
            : base(list)
        {
        }
    }
}
