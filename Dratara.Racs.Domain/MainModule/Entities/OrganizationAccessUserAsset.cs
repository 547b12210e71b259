namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationAccessUserAsset : OrganizationObject
    {
        public int AccessUserAssetID { get; set; }

        public AccessUserAsset AccessUserAsset { get; set; }

        /// <summary>The asset's name, as the organization tree shows it.</summary>
        public string AssetUserFriendlyName => AccessUserAsset?.Name;

        /// <summary>The asset's name, as 062's organization assets list reads it.</summary>
        public string AssetUserName => AssetUserFriendlyName;

        /// <summary>The asset's group, as 062's organization assets list reads it.</summary>
        public int? GroupID => AccessUserAsset?.GroupID;

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
