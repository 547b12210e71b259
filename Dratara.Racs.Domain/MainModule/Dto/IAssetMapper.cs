using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an asset as imported into the object the importer stores.
    /// </summary>
    public interface IAssetMapper
    {
        AccessUserAsset Map(AssetData assetData);
    }
}
