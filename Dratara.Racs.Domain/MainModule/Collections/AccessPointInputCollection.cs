using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessPointInput objects.
    /// </summary>
    public class AccessPointInputCollection : BindingList<AccessPointInput>
    {
        public AccessPointInputCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessPointInputCollection(IList<AccessPointInput> list)
            : base(list)
        {
        }
    }
}
