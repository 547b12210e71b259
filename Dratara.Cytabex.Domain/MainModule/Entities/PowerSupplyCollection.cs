using System.Collections.Generic;

namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's PowerSupplyCollection: the access-control object of the same name.
    /// </summary>
    public class PowerSupplyCollection : Dratara.Racs.Domain.MainModule.Collections.PowerSupplyCollection
    {
        public PowerSupplyCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public PowerSupplyCollection(IList<Dratara.Racs.Domain.MainModule.Entities.PowerSupply> list)
            : base(list)
        {
        }
    }
}
