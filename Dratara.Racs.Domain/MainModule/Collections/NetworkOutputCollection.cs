using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of NetworkOutput objects.
    /// </summary>
    public class NetworkOutputCollection : BindingList<NetworkOutput>
    {
        public NetworkOutputCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public NetworkOutputCollection(IList<NetworkOutput> list)
            : base(list)
        {
        }
    }
}
