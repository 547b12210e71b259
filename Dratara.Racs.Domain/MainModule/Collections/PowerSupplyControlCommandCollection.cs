using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of PowerSupplyControlCommand objects.
    /// </summary>
    public class PowerSupplyControlCommandCollection : BindingList<PowerSupplyControlCommand>
    {
        public PowerSupplyControlCommandCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public PowerSupplyControlCommandCollection(IList<PowerSupplyControlCommand> list)
            : base(list)
        {
        }
    }
}
