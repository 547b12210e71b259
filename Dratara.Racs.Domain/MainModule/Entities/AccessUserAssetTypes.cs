namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// What the asset views read of an asset's type, which the asset holds as an object (AccessUserAsset.Type).
    /// </summary>
    public static class AccessUserAssetTypes
    {
        /// <summary>True when the type is an asset type of a key depositor's (RKD) keys.</summary>
        public static bool IsRkdKey(this object assetType)
        {
            return (assetType as AccessUserAssetType)?.IsRkdKey() ?? false;
        }
    }
}
