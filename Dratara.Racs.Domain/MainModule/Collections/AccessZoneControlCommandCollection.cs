using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessZoneControlCommand objects.
    /// </summary>
    public class AccessZoneControlCommandCollection : BindingList<AccessZoneControlCommand>
    {
        public AccessZoneControlCommandCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessZoneControlCommandCollection(IList<AccessZoneControlCommand> list)
            : base(list)
        {
        }
    }
}
