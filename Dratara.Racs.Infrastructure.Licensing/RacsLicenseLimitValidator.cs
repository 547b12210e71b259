using Dratara.Infrastructure.Licensing.Validation;

namespace Dratara.Racs.Infrastructure.Licensing
{
    /// <summary>
    /// The object count limits of the licence in force; none is allowed without a licence, or
    /// for a kind of object the licence does not name.
    /// </summary>
    public class RacsLicenseLimitValidator : ILicenseLimitValidator
    {
        private readonly ILicenseValidator _licenseValidator;

        public RacsLicenseLimitValidator(ILicenseValidator licenseValidator)
        {
            _licenseValidator = licenseValidator;
        }

        public int GetObjectCountLimit(LicenseObjectName objectName)
        {
            int limit;
            return _licenseValidator.GetLicenseState().LicenseInfo.ObjectCountLimits.TryGetValue(objectName.ToString(), out limit) ? limit : 0;
        }
    }
}
