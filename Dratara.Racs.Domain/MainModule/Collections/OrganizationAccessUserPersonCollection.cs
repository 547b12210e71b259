using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of OrganizationAccessUserPerson objects.
    /// </summary>
    public class OrganizationAccessUserPersonCollection : BindingList<OrganizationAccessUserPerson>
    {
        public OrganizationAccessUserPersonCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public OrganizationAccessUserPersonCollection(IList<OrganizationAccessUserPerson> list)
            : base(list)
        {
        }
    }
}
