using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported asset type's values onto a new asset type.
    /// </summary>
    public class AssetTypeMapper : DataMapper<AssetTypeData, AccessUserAssetType>, IAssetTypeMapper
    {
    }
}
