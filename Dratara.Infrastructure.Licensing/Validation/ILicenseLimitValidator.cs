namespace Dratara.Infrastructure.Licensing.Validation
{
    /// <summary>
    /// The number of objects of a kind that the licence allows.
    /// </summary>
    public interface ILicenseLimitValidator
    {
        int GetObjectCountLimit(LicenseObjectName objectName);
    }
}
