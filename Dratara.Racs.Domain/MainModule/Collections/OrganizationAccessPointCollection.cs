using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of OrganizationAccessPoint objects.
    /// </summary>
    public class OrganizationAccessPointCollection : BindingList<OrganizationAccessPoint>
    {
        public OrganizationAccessPointCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public OrganizationAccessPointCollection(IList<OrganizationAccessPoint> list)
            : base(list)
        {
        }
    }
}
