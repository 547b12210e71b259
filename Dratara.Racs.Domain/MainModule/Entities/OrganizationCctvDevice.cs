using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationCctvDevice : EntityBase
    {
        public Dratara.Infrastructure.Cctv.Persistance.CctvDevice CctvDevice { get; set; }

        public int CctvDeviceID { get; set; }

        public int OrganizationID { get; set; }

        public string CctvDeviceUserFriendlyName { get; set; }
    }
}
