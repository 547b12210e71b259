using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AlarmZoneFunctionKey objects.
    /// </summary>
    public class AlarmZoneFunctionKeyCollection : BindingList<AlarmZoneFunctionKey>
    {
        public AlarmZoneFunctionKeyCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AlarmZoneFunctionKeyCollection(IList<AlarmZoneFunctionKey> list)
            : base(list)
        {
        }
    }
}
