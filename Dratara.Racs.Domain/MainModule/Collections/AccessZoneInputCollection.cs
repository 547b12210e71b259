using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessZoneInput objects.
    /// </summary>
    public class AccessZoneInputCollection : BindingList<AccessZoneInput>
    {
        public AccessZoneInputCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessZoneInputCollection(IList<AccessZoneInput> list)
            : base(list)
        {
        }
    }
}
