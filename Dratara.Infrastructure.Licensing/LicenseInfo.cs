using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// What a licence grants: its kind, holder and expiry, the modules it lists (each with the
    /// system objects it covers and whether it is granted) and the object count limits.
    /// </summary>
    public class LicenseInfo
    {
        public LicenseInfo(LicenseType licenseType, string licensedTo, DateTime? expirationDate,
            IList<LicenseModule> modules, IDictionary<string, int> objectCountLimits)
        {
            LicenseType = licenseType;
            LicensedTo = licensedTo;
            ExpirationDate = expirationDate;
            Modules = modules;
            ObjectCountLimits = objectCountLimits;
        }

        public LicenseType LicenseType { get; private set; }

        public LicenseType Type
        {
            get { return LicenseType; }
        }

        public string LicensedTo { get; private set; }

        public DateTime? ExpirationDate { get; private set; }

        public IList<LicenseModule> Modules { get; private set; }

        public IDictionary<string, int> ObjectCountLimits { get; private set; }

        public bool IsExtendedLicense
        {
            get { return LicenseType == LicenseType.Extended; }
        }

        /// <summary>
        /// A trial, or a licence that runs out on a date (a subscription).
        /// </summary>
        public bool IsSubscriptionOrTrialLicense
        {
            get { return LicenseType == LicenseType.Trial || (LicenseType != LicenseType.Unknown && ExpirationDate != null); }
        }

        /// <summary>
        /// No licence: no module, no object allowed.
        /// </summary>
        public static LicenseInfo Empty()
        {
            return new LicenseInfo(LicenseType.Unknown, string.Empty, null, new List<LicenseModule>(), new Dictionary<string, int>());
        }
    }
}
