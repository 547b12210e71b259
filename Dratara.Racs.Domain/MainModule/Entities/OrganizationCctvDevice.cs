/*
 * Links an organization to a CCTV device whose type comes from the Cctv persistence
 * infrastructure, not this domain.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationCctvDevice : OrganizationObject
    {
        public int GrantedBy { get; set; }

        public Dratara.Infrastructure.Cctv.Persistance.CctvDevice CctvDevice { get; set; }

        public int CctvDeviceID { get; set; }

        public string CctvDeviceUserFriendlyName { get; set; }
    }
}
