/*
 * Links an organization to an access rights group, keeping the group's ID, object, display name
 * and granting operator.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationAccessRightsGroup : OrganizationObject
    {
        public string AccessRightsGroupUserFriendlyName { get; set; }

        public AccessRightsGroup AccessRightsGroup { get; set; }

        public int AccessRightsGroupID { get; set; }

        public int GrantedBy { get; set; }
    }
}
