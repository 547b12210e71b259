using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an asset type as imported into the object the importer stores.
    /// </summary>
    public interface IAssetTypeMapper
    {
        AccessUserAssetType Map(AssetTypeData assetTypeData);
    }
}
