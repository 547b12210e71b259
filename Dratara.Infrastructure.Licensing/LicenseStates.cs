namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// The outcome of checking the licence file; only FullLicense lets the licensed features run.
    /// </summary>
    public enum LicenseStates
    {
        FullLicense,
        FileNotFound,
        CertificateNotFound,
        CertificateNotValid,
        LicenseFileCorrupted,
        DeviceKeyNotFound,
        DeviceKeyInvalid,
        SubscriptionExpired,
        TrialExpired
    }
}
