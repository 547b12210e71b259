using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of PowerSupply objects.
    /// </summary>
    public class PowerSupplyCollection : BindingList<PowerSupply>
    {
        public PowerSupplyCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public PowerSupplyCollection(IList<PowerSupply> list)
            : base(list)
        {
        }
    }
}
