using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessZoneFunctionKey objects.
    /// </summary>
    public class AccessZoneFunctionKeyCollection : BindingList<AccessZoneFunctionKey>
    {
        public AccessZoneFunctionKeyCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessZoneFunctionKeyCollection(IList<AccessZoneFunctionKey> list)
            : base(list)
        {
        }
    }
}
