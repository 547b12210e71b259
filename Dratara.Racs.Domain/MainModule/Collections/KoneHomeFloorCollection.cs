using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of KoneHomeFloor objects.
    /// </summary>
    public class KoneHomeFloorCollection : BindingList<KoneHomeFloor>
    {
        public KoneHomeFloorCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public KoneHomeFloorCollection(IList<KoneHomeFloor> list)
            : base(list)
        {
        }
    }
}
