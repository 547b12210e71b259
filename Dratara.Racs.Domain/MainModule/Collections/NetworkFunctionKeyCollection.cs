using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of NetworkFunctionKey objects.
    /// </summary>
    public class NetworkFunctionKeyCollection : BindingList<NetworkFunctionKey>
    {
        public NetworkFunctionKeyCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public NetworkFunctionKeyCollection(IList<NetworkFunctionKey> list)
            : base(list)
        {
        }
    }
}
