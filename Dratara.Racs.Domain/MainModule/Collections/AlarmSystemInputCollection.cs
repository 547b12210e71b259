using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AlarmSystemInput objects.
    /// </summary>
    public class AlarmSystemInputCollection : BindingList<AlarmSystemInput>
    {
        public AlarmSystemInputCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AlarmSystemInputCollection(IList<AlarmSystemInput> list)
            : base(list)
        {
        }
    }
}
