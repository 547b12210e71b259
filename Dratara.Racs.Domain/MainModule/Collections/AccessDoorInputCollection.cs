using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessDoorInput objects.
    /// </summary>
    public class AccessDoorInputCollection : BindingList<AccessDoorInput>
    {
        public AccessDoorInputCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessDoorInputCollection(IList<AccessDoorInput> list)
            : base(list)
        {
        }
    }
}
