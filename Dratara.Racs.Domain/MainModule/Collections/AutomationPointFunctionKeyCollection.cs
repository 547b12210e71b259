using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AutomationPointFunctionKey objects.
    /// </summary>
    public class AutomationPointFunctionKeyCollection : BindingList<AutomationPointFunctionKey>
    {
        public AutomationPointFunctionKeyCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AutomationPointFunctionKeyCollection(IList<AutomationPointFunctionKey> list)
            : base(list)
        {
        }
    }
}
