using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AutomationPointControlCommand objects.
    /// </summary>
    public class AutomationPointControlCommandCollection : BindingList<AutomationPointControlCommand>
    {
        public AutomationPointControlCommandCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AutomationPointControlCommandCollection(IList<AutomationPointControlCommand> list)
            : base(list)
        {
        }
    }
}
