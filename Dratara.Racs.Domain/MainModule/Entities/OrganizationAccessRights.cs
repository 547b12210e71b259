using Dratara.Domain.Core;
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationAccessRights : EntityBase
    {
        public AccessLevel AccessLevel { get; set; }

        public string AccessRightsUserFriendlyName { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public OrganizationAccessRights Clone()
        {
            return CloneEntity<OrganizationAccessRights>();
        }

        public int GrantedBy { get; set; }

        public int OrganizationID { get; set; }
    }
}
