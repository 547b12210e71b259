using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AssetReturnControlZone objects.
    /// </summary>
    public class AssetReturnControlZoneCollection : BindingList<AssetReturnControlZone>
    {
    }
}
