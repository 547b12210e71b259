using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of ElevatorSystemFactorTypeMapping objects.
    /// </summary>
    public class ElevatorSystemFactorTypeMappingCollection : BindingList<ElevatorSystemFactorTypeMapping>
    {
        public ElevatorSystemFactorTypeMappingCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public ElevatorSystemFactorTypeMappingCollection(IList<ElevatorSystemFactorTypeMapping> list)
            : base(list)
        {
        }
    }
}
