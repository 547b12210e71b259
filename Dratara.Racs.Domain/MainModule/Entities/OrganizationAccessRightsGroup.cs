using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationAccessRightsGroup : EntityBase
    {
        public string AccessRightsGroupUserFriendlyName { get; set; }

        public int OrganizationID { get; set; }

        public int AccessRightsGroupID { get; set; }

        public int AccessLevel { get; set; }

        public int GrantedBy { get; set; }
    }
}
