using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessPointFunctionKey objects.
    /// </summary>
    public class AccessPointFunctionKeyCollection : BindingList<AccessPointFunctionKey>
    {
        public AccessPointFunctionKeyCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessPointFunctionKeyCollection(IList<AccessPointFunctionKey> list)
            : base(list)
        {
        }
    }
}
