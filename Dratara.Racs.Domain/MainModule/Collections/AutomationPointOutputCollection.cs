using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AutomationPointOutput objects.
    /// </summary>
    public class AutomationPointOutputCollection : BindingList<AutomationPointOutput>
    {
        public AutomationPointOutputCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AutomationPointOutputCollection(IList<AutomationPointOutput> list)
            : base(list)
        {
        }
    }
}
