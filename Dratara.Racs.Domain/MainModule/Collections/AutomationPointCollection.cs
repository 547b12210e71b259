using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AutomationPoint objects.
    /// </summary>
    public class AutomationPointCollection : BindingList<AutomationPoint>
    {
        public AutomationPointCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AutomationPointCollection(IList<AutomationPoint> list)
            : base(list)
        {
        }
    }
}
