using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of PowerSupplyOutput objects.
    /// </summary>
    public class PowerSupplyOutputCollection : BindingList<PowerSupplyOutput>
    {
        public PowerSupplyOutputCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public PowerSupplyOutputCollection(IList<PowerSupplyOutput> list)
            : base(list)
        {
        }
    }
}
