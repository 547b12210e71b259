using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of PowerSupplyInput objects.
    /// </summary>
    public class PowerSupplyInputCollection : BindingList<PowerSupplyInput>
    {
        public PowerSupplyInputCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public PowerSupplyInputCollection(IList<PowerSupplyInput> list)
            : base(list)
        {
        }
    }
}
