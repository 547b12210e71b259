using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessController objects.
    /// </summary>
    public class AccessControllerCollection : BindingList<AccessController>
    {
        public AccessControllerCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessControllerCollection(IList<AccessController> list)
            : base(list)
        {
        }
    }
}
