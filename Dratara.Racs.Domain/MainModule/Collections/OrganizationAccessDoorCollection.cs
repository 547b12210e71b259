using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of OrganizationAccessDoor objects.
    /// </summary>
    public class OrganizationAccessDoorCollection : BindingList<OrganizationAccessDoor>
    {
        public OrganizationAccessDoorCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public OrganizationAccessDoorCollection(IList<OrganizationAccessDoor> list)
            : base(list)
        {
        }
    }
}
