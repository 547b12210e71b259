using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationAccessPoint : EntityBase
    {
        public int AccessLevel { get; set; }

        public AccessPoint AccessPoint { get; set; }

        public int AccessPointID { get; set; }

        public string AccessPointName { get; set; }

        public int GrantedBy { get; set; }

        public int OrganizationID { get; set; }

        public object State { get; set; }
    }
}
