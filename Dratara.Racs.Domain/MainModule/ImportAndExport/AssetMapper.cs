using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported asset's values onto a new asset.
    /// </summary>
    public class AssetMapper : DataMapper<AssetData, AccessUserAsset>, IAssetMapper
    {
    }
}
