using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of CheckableAccessUserPerson objects.
    /// </summary>
    public class CheckableAccessUserPersonCollection : BindingList<CheckableAccessUserPerson>
    {
        public CheckableAccessUserPersonCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public CheckableAccessUserPersonCollection(IList<CheckableAccessUserPerson> list)
            : base(list)
        {
        }
    }
}
