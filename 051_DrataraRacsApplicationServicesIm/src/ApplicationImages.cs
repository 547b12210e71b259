/*
 * Chooses branding images from resource classes with one rule shared by all three methods. The
 * lite flag wins first, then extended, subscription or trial licenses get the extended variant,
 * and anything else gets the standard variant. Changing the tier rule means editing each method.
 */
using Dratara.Infrastructure.Licensing;
using Dratara.Racs.Application.Services.Images.Properties;
using System.Drawing;

namespace Dratara.Racs.Application.Services.Images
{
    public static class ApplicationImages
    {
        /// <summary>
        /// Returns TPL logo based on license type
        /// </summary>
        public static Bitmap GetLogo(LicenseInfo licenseInfo, bool isLite = false, bool isDarkSkin = false)
        {
            // Checked before the license, so licenseInfo is never read when isLite is true.
            if (isLite)
            {
                return ApplicationLogo.VISO_LT;
            }

            // Either flag is enough: a trial license that is not extended still returns VISO_EX.
            if (licenseInfo.IsExtendedLicense || licenseInfo.IsSubscriptionOrTrialLicense)
            {
                return ApplicationLogo.VISO_EX;
            }

            return ApplicationLogo.VISO_ST;
        }

        /// <summary>
        /// Returns TPL icon based on license type
        /// </summary>
        public static Icon GetIcon(LicenseInfo licenseInfo, bool isLite = false)
        {
            if (isLite)
            {
                return ApplicationIcon.VISO_LT;
            }

            // Same tier test as GetLogo, kept identical so the icon matches the logo.
            if (licenseInfo.IsExtendedLicense || licenseInfo.IsSubscriptionOrTrialLicense)
            {
                return ApplicationIcon.VISO_EX;
            }

            return ApplicationIcon.VISO_ST;
        }

        /// <summary>
        /// Returns TPL about view background based on license type
        /// </summary>
        public static Bitmap GetAboutViewBackground(LicenseInfo licenseInfo, bool isLite = false)
        {
            if (isLite) { return AboutViewBackground.ABOUT_VISO_LT; }

            if (licenseInfo.IsExtendedLicense || licenseInfo.IsSubscriptionOrTrialLicense)
            {
                // The extended tier here uses the ET-named resource, not EX.
                return AboutViewBackground.ABOUT_VISO_ET;
            }

            return AboutViewBackground.ABOUT_VISO_ST;
        }
    }
}
