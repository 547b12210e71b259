using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of CheckableAccessUser objects.
    /// </summary>
    public class CheckableAccessUserCollection : BindingList<CheckableAccessUser>
    {
        public CheckableAccessUserCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public CheckableAccessUserCollection(IList<CheckableAccessUser> list)
            : base(list)
        {
        }
    }
}
