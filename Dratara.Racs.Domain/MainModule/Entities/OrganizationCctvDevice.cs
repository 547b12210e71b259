using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationCctvDevice : EntityBase
    {
        public int AccessLevel { get; set; }

        public int GrantedBy { get; set; }

        public Dratara.Infrastructure.Cctv.Persistance.CctvDevice CctvDevice { get; set; }

        public int CctvDeviceID { get; set; }

        public int OrganizationID { get; set; }

        public string CctvDeviceUserFriendlyName { get; set; }
    }
}
