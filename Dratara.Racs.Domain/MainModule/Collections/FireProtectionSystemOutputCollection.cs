using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of FireProtectionSystemOutput objects.
    /// </summary>
    public class FireProtectionSystemOutputCollection : BindingList<FireProtectionSystemOutput>
    {
        public FireProtectionSystemOutputCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public FireProtectionSystemOutputCollection(IList<FireProtectionSystemOutput> list)
            : base(list)
        {
        }
    }
}
