using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of ElevatorLift objects.
    /// </summary>
    public class ElevatorLiftCollection : BindingList<ElevatorLift>
    {
        public ElevatorLiftCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public ElevatorLiftCollection(IList<ElevatorLift> list)
            : base(list)
        {
        }
    }
}
