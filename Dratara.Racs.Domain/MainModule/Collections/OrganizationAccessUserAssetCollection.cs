using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of OrganizationAccessUserAsset objects.
    /// </summary>
    public class OrganizationAccessUserAssetCollection : BindingList<OrganizationAccessUserAsset>
    {
        public OrganizationAccessUserAssetCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public OrganizationAccessUserAssetCollection(IList<OrganizationAccessUserAsset> list)
            : base(list)
        {
        }
    }
}
