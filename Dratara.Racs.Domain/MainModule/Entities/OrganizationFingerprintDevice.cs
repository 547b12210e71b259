/*
 * Links an organization to a fingerprint device with its access level, granting operator and
 * display name; being based on EntityBase, it declares OrganizationID and AccessLevel itself
 * rather than inheriting them.
 */
using Dratara.Domain.Core;
using Dratara.Domain.Security.Enumerations;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationFingerprintDevice : EntityBase
    {
        public int AccessLevel { get; set; }

        public int GrantedBy { get; set; }

        public FingerprintDevice FingerprintDevice { get; set; }

        public int FingerprintDeviceID { get; set; }

        public string FingerprintDeviceUserFriendlyName { get; set; }

        public int OrganizationID { get; set; }
    }
}
