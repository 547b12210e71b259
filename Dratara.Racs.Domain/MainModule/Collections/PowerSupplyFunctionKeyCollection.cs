using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of PowerSupplyFunctionKey objects.
    /// </summary>
    public class PowerSupplyFunctionKeyCollection : BindingList<PowerSupplyFunctionKey>
    {
        public PowerSupplyFunctionKeyCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public PowerSupplyFunctionKeyCollection(IList<PowerSupplyFunctionKey> list)
            : base(list)
        {
        }
    }
}
