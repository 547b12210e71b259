using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of NetworkInput objects.
    /// </summary>
    public class NetworkInputCollection : BindingList<NetworkInput>
    {
        public NetworkInputCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public NetworkInputCollection(IList<NetworkInput> list)
            : base(list)
        {
        }
    }
}
