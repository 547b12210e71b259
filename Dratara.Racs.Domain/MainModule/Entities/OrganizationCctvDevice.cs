using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationCctvDevice : EntityBase
    {
        public object CctvDevice { get; set; }

        public int CctvDeviceID { get; set; }

        public int OrganizationID { get; set; }

        public string CctvDeviceUserFriendlyName { get; set; }
    }
}
