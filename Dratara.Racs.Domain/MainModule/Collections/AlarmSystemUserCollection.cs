using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AlarmSystemUser objects.
    /// </summary>
    public class AlarmSystemUserCollection : BindingList<AlarmSystemUser>
    {
        public AlarmSystemUserCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AlarmSystemUserCollection(IList<AlarmSystemUser> list)
            : base(list)
        {
        }
    }
}
