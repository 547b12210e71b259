using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessUserAssetType objects.
    /// </summary>
    public class AccessUserAssetTypeCollection : BindingList<AccessUserAssetType>
    {
        public AccessUserAssetTypeCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessUserAssetTypeCollection(IList<AccessUserAssetType> list)
            : base(list)
        {
        }
    }
}
