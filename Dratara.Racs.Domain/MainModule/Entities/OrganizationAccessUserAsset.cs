namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationAccessUserAsset : OrganizationObject
    {
        public int AccessUserAssetID { get; set; }

        public string AssetUserFriendlyName { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
