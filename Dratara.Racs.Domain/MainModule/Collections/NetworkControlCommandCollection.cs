using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of NetworkControlCommand objects.
    /// </summary>
    public class NetworkControlCommandCollection : BindingList<NetworkControlCommand>
    {
        public NetworkControlCommandCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public NetworkControlCommandCollection(IList<NetworkControlCommand> list)
            : base(list)
        {
        }
    }
}
