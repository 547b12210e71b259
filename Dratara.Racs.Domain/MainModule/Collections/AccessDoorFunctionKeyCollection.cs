using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessDoorFunctionKey objects.
    /// </summary>
    public class AccessDoorFunctionKeyCollection : BindingList<AccessDoorFunctionKey>
    {
        public AccessDoorFunctionKeyCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessDoorFunctionKeyCollection(IList<AccessDoorFunctionKey> list)
            : base(list)
        {
        }
    }
}
