using Dratara.Domain.Core;
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationAccessRights : OrganizationObject
    {
        public string AccessRightsUserFriendlyName { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public OrganizationAccessRights Clone()
        {
            return CloneEntity<OrganizationAccessRights>();
        }

        public int GrantedBy { get; set; }

        public int AccessRightsID { get; set; }

        /// <summary>
        /// The link that gives an organization the given access level to a AccessRights, granted by an
        /// operator.
        /// </summary>
        public static OrganizationAccessRights CreateNew(int organizationId, int accessRightsId, int accessLevel, int grantedBy)
        {
            return new OrganizationAccessRights
            {
                OrganizationID = organizationId,
                AccessRightsID = accessRightsId,
                AccessLevel = accessLevel,
                GrantedBy = grantedBy
            };
        }

        public AccessRights AccessRights { get; set; }
    }
}
