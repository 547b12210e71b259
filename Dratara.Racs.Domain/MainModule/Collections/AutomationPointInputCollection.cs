using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AutomationPointInput objects.
    /// </summary>
    public class AutomationPointInputCollection : BindingList<AutomationPointInput>
    {
        public AutomationPointInputCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AutomationPointInputCollection(IList<AutomationPointInput> list)
            : base(list)
        {
        }
    }
}
