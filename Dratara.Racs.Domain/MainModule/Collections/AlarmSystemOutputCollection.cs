using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AlarmSystemOutput objects.
    /// </summary>
    public class AlarmSystemOutputCollection : BindingList<AlarmSystemOutput>
    {
        public AlarmSystemOutputCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AlarmSystemOutputCollection(IList<AlarmSystemOutput> list)
            : base(list)
        {
        }
    }
}
