using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of FireProtectionSystemInput objects.
    /// </summary>
    public class FireProtectionSystemInputCollection : BindingList<FireProtectionSystemInput>
    {
        public FireProtectionSystemInputCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public FireProtectionSystemInputCollection(IList<FireProtectionSystemInput> list)
            : base(list)
        {
        }
    }
}
