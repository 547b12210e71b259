/*
 * Links an organization to an access user group, carrying both a plain name and a user-friendly
 * name for it.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationAccessUserGroup : OrganizationObject
    {
        public int AccessUserGroupID { get; set; }

        public string AccessUserGroupName { get; set; }

        public AccessUserGroup AccessUserGroup { get; set; }

        public string AccessUserGroupUserFriendlyName { get; set; }
    }
}
