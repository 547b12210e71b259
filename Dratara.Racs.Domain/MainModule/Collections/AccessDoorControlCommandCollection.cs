using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessDoorControlCommand objects.
    /// </summary>
    public class AccessDoorControlCommandCollection : BindingList<AccessDoorControlCommand>
    {
        public AccessDoorControlCommandCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessDoorControlCommandCollection(IList<AccessDoorControlCommand> list)
            : base(list)
        {
        }
    }
}
