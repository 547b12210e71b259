using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AssetReturnControlZone objects.
    /// </summary>
    public class AssetReturnControlZoneCollection : BindingList<AssetReturnControlZone>
    {
        public AssetReturnControlZoneCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AssetReturnControlZoneCollection(IList<AssetReturnControlZone> list)
            : base(list)
        {
        }
    }
}
