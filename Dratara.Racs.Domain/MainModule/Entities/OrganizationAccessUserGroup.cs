using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationAccessUserGroup : EntityBase
    {
        public int AccessLevel { get; set; }

        public int AccessUserGroupID { get; set; }

        public string AccessUserGroupName { get; set; }

        public int OrganizationID { get; set; }

        public AccessUserGroup AccessUserGroup { get; set; }

        public string AccessUserGroupUserFriendlyName { get; set; }
    }
}
