using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessPointControlCommand objects.
    /// </summary>
    public class AccessPointControlCommandCollection : BindingList<AccessPointControlCommand>
    {
        public AccessPointControlCommandCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessPointControlCommandCollection(IList<AccessPointControlCommand> list)
            : base(list)
        {
        }
    }
}
