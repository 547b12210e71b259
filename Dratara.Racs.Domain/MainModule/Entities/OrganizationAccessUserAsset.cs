using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationAccessUserAsset : EntityBase
    {
        public int AccessLevel { get; set; }

        public int AccessUserAssetID { get; set; }

        public string AssetUserFriendlyName { get; set; }

        public int OrganizationID { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
