using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationAccessUserPerson : EntityBase
    {
        public int AccessLevel { get; set; }

        public int AccessUserPersonID { get; set; }

        public string AccessUserPersonUserFriendlyName { get; set; }

        public int GrantedBy { get; set; }

        public int OrganizationID { get; set; }

        public int State { get; set; }

        public static object States { get; set; }
    }
}
