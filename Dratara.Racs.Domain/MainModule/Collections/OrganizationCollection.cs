using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of Organization objects.
    /// </summary>
    public class OrganizationCollection : BindingList<Organization>
    {
        public OrganizationCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public OrganizationCollection(IList<Organization> list)
            : base(list)
        {
        }
    }
}
