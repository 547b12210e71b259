using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of SpecialEvent objects.
    /// </summary>
    public class SpecialEventCollection : BindingList<SpecialEvent>
    {
        public SpecialEventCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public SpecialEventCollection(IList<SpecialEvent> list)
            : base(list)
        {
        }
    }
}
